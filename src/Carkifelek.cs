/*
 * Rotates this object as a wheel, maps a random slot to a category name saved under "Bolum", then
 * shows the names panel and hides the wheel panel. Cevir hides the spin button and starts the
 * coroutine, which shows it again at the end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Carkifelek : MonoBehaviour
{
    Button cevir;
    GameObject PnlOyuncuIsimleri, PnlCark;
    void Awake()
    {
        transform.eulerAngles = new Vector3(0, 0, 0);
        PnlCark = GameObject.Find("PnlCark");
        PnlOyuncuIsimleri = GameObject.FindWithTag("oyuncupaneli");
        cevir = GameObject.Find("BtnCevir").GetComponent<Button>();
    }
    public void Cevir()
    {
        cevir.gameObject.SetActive(false);
        // Integer Random.Range excludes the upper bound, so bolum is 0 to 7, durma is -20 to 20
        // and donmesayisi is 1 to 3.
        int bolum = Random.Range(0, 8);
        int durma = Random.Range(-20, 21);
        int donmesayisi = Random.Range(1, 4);
        StartCoroutine(SpinTheWheel(donmesayisi,bolum,durma));
    }
    IEnumerator SpinTheWheel(int donmesayisi,int bolum,int durma)
    {
        
        // Spins donmesayisi*3 full turns; for example, 2 gives 6 turns of 61 steps each (0 to 360
        // by 6).
        for (int i = 1; i <= donmesayisi*3; i++)
        {
            for (int j = 0; j <= 360; j+=6)
            {
                transform.eulerAngles = new Vector3(0, 0, j);
                yield return new WaitForSecondsRealtime(0.0000001f);
            }
        }
        // The final sweep runs up to bolum*45+durma in steps of 2, so each slot spans 45 degrees;
        // for example, bolum 3 and durma -10 stop at 124.
        for (int i = 0; i <= bolum * 45+durma; i += 2)
        {
            transform.eulerAngles = new Vector3(0, 0, i);
            yield return new WaitForSecondsRealtime(0.0001f);
        }
        yield return new WaitForSecondsRealtime(1.5f);
        // Slot index picks the category; index 7 falls through to the last branch.
        if (bolum==0)
        {
            PlayerPrefs.SetString("Bolum","OsmanliDuraklama");

        }
        else if (bolum==1)
        {
            PlayerPrefs.SetString("Bolum", "Karisik");
        }
        else if (bolum == 2)
        {
            PlayerPrefs.SetString("Bolum", "AnadoluSelcuklular");
        }
        else if (bolum == 3)
        {
            PlayerPrefs.SetString("Bolum", "TurkIslamDevletleri");
        }
        else if (bolum == 4)
        {
            PlayerPrefs.SetString("Bolum", "KurtuluSavasi");
        }
        else if (bolum == 5)
        {
            PlayerPrefs.SetString("Bolum", "TurkDevletleri");
        }
        else if (bolum == 6)
        {
            PlayerPrefs.SetString("Bolum", "OsmanliKurulus");
        }
        else
        {
            PlayerPrefs.SetString("Bolum", "Turkiye");
        }

        PnlOyuncuIsimleri.SetActive(true);
        cevir.gameObject.SetActive(true);
        PnlCark.SetActive(false);
    }
}
