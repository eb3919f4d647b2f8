/*
 * Tests the menu and wheel scripts against the stub engine by calling their methods directly and
 * reading panel visibility, PlayerPrefs, the active build index and the wheel's angle. xUnit
 * creates a new instance for each test, so the constructor gives every test empty prefs and
 * freshly built panels. The last test checks the Shuffle list extension.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static: these tests stay in one class, so they run one after another.
public class OyunTestleri
{
    /// <summary>
    /// The wheel is read as eight 45-degree slots in this order: slot = round(angle / 45) % 8.
    /// </summary>
    static readonly string[] Kategoriler = { "OsmanliDuraklama", "Karisik", "AnadoluSelcuklular", "TurkIslamDevletleri",
        "KurtuluSavasi", "TurkDevletleri", "OsmanliKurulus", "Turkiye" };
    readonly (AnaMenuYoneticisi menu, Carkifelek cark, GameObject bolumler, GameObject isimler, GameObject pnlCark, GameObject btnCevir) s;

    public OyunTestleri()
    {
        PlayerPrefs.DeleteAll();
        s = MenuSahnesi.Yukle();
    }

    [Fact]
    public void StartHidesNamesAndWheelPanels()
    {
        Assert.True(s.bolumler.activeSelf);
        Assert.False(s.isimler.activeSelf);
        Assert.False(s.pnlCark.activeSelf);
    }

    [Fact]
    public void BolumSecOpensWheelOrSavesCategory()
    {
        // "Rastgele" opens the wheel panel and saves nothing. A real category name is saved and
        // opens the names panel.
        s.menu.BolumSec("Rastgele");
        Assert.True(s.pnlCark.activeSelf);
        Assert.False(s.isimler.activeSelf);
        Assert.Equal("", PlayerPrefs.GetString("Bolum"));

        s.menu.BolumSec("Turkiye");
        Assert.Equal("Turkiye", PlayerPrefs.GetString("Bolum"));
        Assert.True(s.isimler.activeSelf);
    }

    [Fact]
    public void BaslaSavesNamesWithDefaultsAndLoadsScene1()
    {
        s.menu.OyuncuBir.text = "Ali";
        // An empty field falls back to "Sol Oyuncu" or "Sağ Oyuncu".
        s.menu.Basla();
        Assert.Equal("Ali", PlayerPrefs.GetString("Oyuncubir"));
        Assert.Equal("Sağ Oyuncu", PlayerPrefs.GetString("Oyuncuiki"));
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);

        // Loading scene 1 has only emptied the stub's search list, so the same input fields are
        // still usable here.
        s.menu.OyuncuBir.text = "";
        s.menu.OyuncuIki.text = "Veli";
        s.menu.Basla();
        Assert.Equal("Sol Oyuncu", PlayerPrefs.GetString("Oyuncubir"));
        Assert.Equal("Veli", PlayerPrefs.GetString("Oyuncuiki"));
    }

    [Fact]
    public void CikisShowsCategoriesAndClearsPrefs()
    {
        s.menu.BolumSec("Rastgele");
        s.menu.BolumSec("Turkiye");
        // Hidden by hand so that the test shows Cikis brings it back.
        s.bolumler.SetActive(false);
        s.menu.Cikis();
        Assert.True(s.bolumler.activeSelf);
        Assert.False(s.isimler.activeSelf);
        Assert.False(s.pnlCark.activeSelf);
        Assert.Equal("", PlayerPrefs.GetString("Bolum"));
    }

    [Fact]
    public void QuitGameRaisesQuitting()
    {
        bool cikti = false;
        System.Action dinle = () => cikti = true;
        Application.quitting += dinle;
        s.menu.QuitGame();
        // Removed because the event is static and would otherwise outlive this test.
        Application.quitting -= dinle;
        Assert.True(cikti);
    }

    [Fact]
    public void CevirSavesCategoryOfStopSlot()
    {
        s.menu.BolumSec("Rastgele");
        s.cark.Cevir();
        // Example: 100 degrees gives 2.22, which rounds to 2, "AnadoluSelcuklular". 350 degrees
        // gives 7.78, which rounds to 8, and 8 % 8 is slot 0, "OsmanliDuraklama".
        int dilim = (int)System.Math.Round(s.cark.transform.eulerAngles.z / 45) % 8;
        Assert.Equal(Kategoriler[dilim], PlayerPrefs.GetString("Bolum"));
        Assert.True(s.isimler.activeSelf);
        Assert.False(s.pnlCark.activeSelf);
        Assert.True(s.btnCevir.activeSelf);
    }

    [Fact]
    public void ShuffleKeepsItemsAndChangesOrder()
    {
        var sira = Enumerable.Range(0, 10).ToList();
        bool degisti = false;
        // Sorting each shuffled copy must restore 0 to 9, which shows that no item was lost or
        // duplicated. Only one of the five copies needs to differ from the original order.
        for (int i = 0; i < 5; i++)
        {
            var liste = new List<int>(sira);
            liste.Shuffle();
            Assert.Equal(sira, liste.OrderBy(x => x));
            degisti |= !liste.SequenceEqual(sira);
        }
        Assert.True(degisti);

        // A one-item list must come back unchanged.
        var tek = new List<string> { "A" };
        tek.Shuffle();
        Assert.Equal(new[] { "A" }, tek);
    }
}
