/*
 * Serializable record of one question: category, text, four options and an integer answer.
 */
using UnityEngine;

[System.Serializable]
public class BirimSoruModel
{
    public string kategori;
    public string soru;
    public string A;
    public string B;
    public string C;
    public string D;
    public int cevap;
}
