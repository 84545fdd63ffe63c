/*
 * Holds one record with integer fields _lp, _nrInw and _nrUbytku, three string fields, and a
 * public id, all set and read freely. CompareTo orders records by _nrInw alone, largest first, so
 * sorting a list of them yields descending inventory numbers.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PririMex.Biblioteka
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true)]
    class Ksiazki : IComparable
    {
        private int _lp;
        private int _nrInw;
        private string _exists;
        private string _wypozyczona;
        private string _stan;
        private int _nrUbytku;

        public int nrUbytku
        {
            get { return _nrUbytku; }
            set { _nrUbytku = value; }
        }
        public int lp
        {
            get { return _lp; }
            set { _lp = value; }
        }
        public int nrInw
        {
            get { return _nrInw; }
            set { _nrInw = value; }
        }
        public string exists
        {
            get { return _exists; }
            set { _exists = value; }
        }
        public string wypozyczona
        {
            get { return _wypozyczona; }
            set { _wypozyczona = value; }
        }
        public string stan
        {
            get { return _stan; }
            set { _stan = value; }
        }

        /// <summary>
        /// id is a plain public field; nothing in this class reads or sets it.
        /// </summary>
        public int id;

        /// <summary>
        /// IComparable members
        /// </summary>
        public int CompareTo(object obj)
        {
            // Any argument that is not a Ksiazki, including null, compares as equal instead of
            // throwing.
            if (obj is Ksiazki)
            {
                Ksiazki temp = obj as Ksiazki;
                // The comparison is reversed to give descending order: with _nrInw 7 against 3 it
                // returns -1, so 7 sorts before 3.
                if (this._nrInw > temp._nrInw)
                    return -1;
                if (this._nrInw == temp._nrInw)
                    return 0;
                return 1;
            }
            return 0;
        }
    }
}
