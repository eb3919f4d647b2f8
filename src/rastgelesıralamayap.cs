/*
 * Extension method that shuffles any IList in place by swapping from the end down; lists with 0 or
 * 1 items stay unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public static class rastgelesıralamayap 
{
    public static void Shuffle<T>(this IList<T> list)
    {
        int n = list.Count;
        while (n>1)
        {
            n--;
            int k = Random.Range(0, n + 1);
            T value = list[k];
            list[k] = list[n];
            list[n] = value;
        }
    }

}
