using System;

namespace PririMex.Biblioteka.Drukowanie
{
    /// <summary>
    /// Wiersz listy numerów inwentarzowych w kreatorach wydruku: liczba porządkowa i numer.
    /// </summary>
    public class Elementy
    {
        public Elementy(int key, int value)
        {
            Key = key;
            Value = value;
        }

        public int Key { get; set; }
        public int Value { get; set; }
    }
}
