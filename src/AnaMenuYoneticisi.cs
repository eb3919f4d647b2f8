/*
 * Drives the menu panels and writes the chosen category and player names into PlayerPrefs, then
 * loads scene index 1. Start caches the panels and hides the names and wheel panels. BolumSec
 * either opens the wheel or stores the category and shows the names panel. Basla stores names,
 * using defaults for empty fields. Cikis restores the category panel and wipes saved preferences.
 */
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class AnaMenuYoneticisi : MonoBehaviour
{
    GameObject PnlBolumler, PnlOyuncuIsimleri, PnlCark;
    public TMP_InputField OyuncuBir, OyuncuIki;
    
    void Start()
    {
        // Both panels are looked up before being hidden, because GameObject.Find and FindWithTag
        // only return active objects.
        PnlCark = GameObject.Find("PnlCark");
        PnlOyuncuIsimleri = GameObject.FindWithTag("oyuncupaneli");
        PnlOyuncuIsimleri.SetActive(false);
        PnlCark.SetActive(false);
        PnlBolumler = GameObject.FindWithTag("Bolumler");
    }
    public void BolumSec(string deger)
    {
        if (deger == "Rastgele")
        {
            
            PnlCark.SetActive(true);
        }
        else
        {
            PlayerPrefs.SetString("Bolum", deger);
            PnlOyuncuIsimleri.SetActive(true);
        }
    }
    public void Basla() 
    {
        string oyuncu1 = OyuncuBir.text;
        string oyuncu2 = OyuncuIki.text;

        if (oyuncu1.Length == 0)
        {
            PlayerPrefs.SetString("Oyuncubir", "Sol Oyuncu");
        }
        else
        {
            PlayerPrefs.SetString("Oyuncubir", oyuncu1);
        }
        if (oyuncu2.Length == 0)
        {
            PlayerPrefs.SetString("Oyuncuiki", "Sağ Oyuncu");
        }
        else
        {
            PlayerPrefs.SetString("Oyuncuiki", oyuncu2);
        }

        SceneManager.LoadScene(1);
    }   
    public void Cikis()
    {
        PnlOyuncuIsimleri.SetActive(false);
        PnlBolumler.SetActive(true);
        PnlCark.SetActive(false);
        // Removes every PlayerPrefs key, not only the category and names set here.
        PlayerPrefs.DeleteAll();
    }
    public void QuitGame()
    {
        Application.Quit();
    }
}
