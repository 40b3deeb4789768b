using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// Questa classe e' una collezione di metodi di estensione utility del framework
    /// </summary>
    internal static class Extensions
    {
        /// <summary>
        /// Estensione di IEnumerable che abilita ad eseguire una funzione per ogni elemento dell'IEnumerable in maniera compatta
        /// </summary>
        /// <typeparam name="T">Il tipo per il quale viene richiamata la funzione</typeparam>
        /// <param name="source">L'IEnumerable da cui leggere gli elementi</param>
        /// <param name="action">La funzione da richiamare per ogni elemento</param>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // Runs eagerly; if action throws, the remaining elements are not visited.
            foreach (T element in source)
            {
                action(element);
            }
        }
        /// <summary>
        /// Restituisce un valore boolean che indica se la prima parte di un array di byte e' uguale ad un altro array di byte
        /// </summary>
        /// <param name="thisArray">Array da confrontare con otherArray</param>
        /// <param name="otherArray">Array da confrontare con thisArray</param>
        public static bool StartsWith(this byte[] thisArray, byte[] otherArray)
        {
            // Only the first otherArray.Length bytes are compared; a shorter thisArray gives
            // false, and an empty otherArray gives true.
            if (thisArray.Length < otherArray.Length)
            {
                return false;
            }
            for (int i = 0; i < otherArray.Length; i++)
            {
                if (thisArray[i] != otherArray[i]) 
                {
                    return false;
                }
            }
            return true;
        }

        public static string GetTimestamp(this DateTime value)
        {
            // Seventeen digits, 24-hour clock, milliseconds last, so for four-digit years string
            // order matches time order.
            return value.ToString("yyyyMMddHHmmssfff");
        }
    }
}
