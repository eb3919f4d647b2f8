// Does the engine's part for the menu scene (build index 0): creates its objects, calls Awake then Start,
// then turns lines of standard input into clicks and typed names.
using System;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class MenuSahnesi
{
    /// <summary>
    /// Returns the menu, the wheel and four objects as one tuple, so callers can read panel state
    /// without looking anything up. The two panels carry tags and the others only names, which is
    /// all that the stub's FindWithTag and Find match on.
    /// </summary>
    public static (AnaMenuYoneticisi menu, Carkifelek cark, GameObject bolumler, GameObject isimler, GameObject pnlCark, GameObject btnCevir) Yukle()
    {
        // Must come first: in the stub this empties the list that Find and FindWithTag search, so
        // objects created before this call could no longer be found.
        SceneManager.LoadScene(0);
        var bolumler = new GameObject("PnlBolumler") { tag = "Bolumler" };
        var isimler = new GameObject("PnlOyuncuIsimleri") { tag = "oyuncupaneli" };
        var pnlCark = new GameObject("PnlCark");
        var btnCevir = new GameObject("BtnCevir");
        btnCevir.AddComponent<Button>();
        var carkNesnesi = new GameObject("Cark");
        var cark = carkNesnesi.AddComponent<Carkifelek>();
        var menuNesnesi = new GameObject("AnaMenu");
        var menu = menuNesnesi.AddComponent<AnaMenuYoneticisi>();
        menu.OyuncuBir = new GameObject("OyuncuBir").AddComponent<TMP_InputField>();
        menu.OyuncuIki = new GameObject("OyuncuIki").AddComponent<TMP_InputField>();
        // As the engine does: every Awake, then every Start; here the menu's Start runs before the wheel's.
        carkNesnesi.SendMessage("Awake");
        menuNesnesi.SendMessage("Awake");
        menuNesnesi.SendMessage("Start");
        carkNesnesi.SendMessage("Start");
        return (menu, cark, bolumler, isimler, pnlCark, btnCevir);
    }

    static void Main()
    {
        var s = Yukle();
        bool bitti = false;
        // Once quitting is raised, the state line for the current command is still printed and the
        // loop then stops before reading more input.
        Application.quitting += () => bitti = true;
        string satir;
        // The loop also ends at the end of input, when ReadLine returns null.
        while (!bitti && (satir = Console.ReadLine()) != null)
        {
            // Only the first space splits the line, so the value keeps any later spaces:
            // "OyuncuBir Ali Veli" sets the name "Ali Veli", and a bare "Basla" gets the value "".
            var p = satir.Split(' ', 2);
            string deger = p.Length > 1 ? p[1] : "";
            switch (p[0])
            {
                case "BolumSec": s.menu.BolumSec(deger); break;
                case "OyuncuBir": s.menu.OyuncuBir.text = deger; break;
                case "OyuncuIki": s.menu.OyuncuIki.text = deger; break;
                case "Basla": s.menu.Basla(); break;
                case "Cevir": s.cark.Cevir(); break;
                case "Cikis": s.menu.Cikis(); break;
                case "QuitGame": s.menu.QuitGame(); break;
                // The continue skips the state line, so an unknown command prints only this error.
                default: Console.WriteLine("Bilinmeyen komut: " + satir); continue;
            }
            // After each known command, prints panel visibility, the wheel's z angle, the three
            // saved strings (empty when never set) and the active build index.
            Console.WriteLine($"Paneller: bolumler={s.bolumler.activeSelf} isimler={s.isimler.activeSelf} cark={s.pnlCark.activeSelf}"
                + $" | Açı: {s.cark.transform.eulerAngles.z} | Bolum={PlayerPrefs.GetString("Bolum")} Oyuncubir={PlayerPrefs.GetString("Oyuncubir")}"
                + $" Oyuncuiki={PlayerPrefs.GetString("Oyuncuiki")} | Sahne: {SceneManager.GetActiveScene().buildIndex}");
        }
    }
}
