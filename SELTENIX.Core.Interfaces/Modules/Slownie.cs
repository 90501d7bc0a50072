using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces.Tools
{
    /// <summary>
    /// Kwota słownie (na dokumentach): złote słowami, grosze jako ułamek, np. 1234,56 →
    /// "jeden tysiąc dwieście trzydzieści cztery złote 56/100".
    /// </summary>
    public static partial class Slownie
    {
        static readonly string[] jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć",
            "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        static readonly string[] dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        static readonly string[] setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        static readonly string[][] rzedy = { null, new[] { "tysiąc", "tysiące", "tysięcy" }, new[] { "milion", "miliony", "milionów" }, new[] { "miliard", "miliardy", "miliardów" } };
        static readonly string[] zlote = { "złoty", "złote", "złotych" };

        /// <summary>Kwota w złotych słownie.</summary>
        public static string Podaj(double wartosc)
        {
            return Podaj(wartosc, null);
        }

        /// <summary>Kwota słownie z symbolem waluty po części całkowitej (bez symbolu lub PLN: odmienione "złote").</summary>
        public static string Podaj(double wartosc, string symbolWaluty)
        {
            decimal kwota = Math.Round((decimal)Math.Abs(wartosc), 2, MidpointRounding.AwayFromZero);
            long calosc = (long)Math.Truncate(kwota);
            int grosze = (int)((kwota - calosc) * 100);

            var slowa = new List<string>();
            if (wartosc < 0 && kwota != 0) slowa.Add("minus");
            if (calosc == 0) slowa.Add("zero");
            for (int rzad = rzedy.Length - 1; rzad >= 0; rzad--)
            {
                int grupa = (int)(calosc / (long)Math.Pow(1000, rzad) % 1000);
                if (grupa == 0) continue;
                slowa.Add(Trzycyfrowa(grupa));
                if (rzad > 0) slowa.Add(Forma(grupa, rzedy[rzad]));
            }
            slowa.Add(string.IsNullOrEmpty(symbolWaluty) || symbolWaluty == "PLN" ? Forma(calosc, zlote) : symbolWaluty);
            slowa.Add(grosze.ToString("00") + "/100");
            return string.Join(" ", slowa);
        }

        static string Trzycyfrowa(int n)
        {
            var czesci = new List<string> { setki[n / 100] };
            int reszta = n % 100;
            if (reszta < 20) czesci.Add(jednosci[reszta]);
            else
            {
                czesci.Add(dziesiatki[reszta / 10]);
                czesci.Add(jednosci[reszta % 10]);
            }
            return string.Join(" ", czesci.FindAll(s => s != ""));
        }

        /// <summary>Forma liczebnika: 1 → pierwsza, 2-4 (poza 12-14) → druga, pozostałe → trzecia.</summary>
        static string Forma(long n, string[] formy)
        {
            if (n == 1) return formy[0];
            long j = n % 10, d = n % 100;
            return j >= 2 && j <= 4 && (d < 12 || d > 14) ? formy[1] : formy[2];
        }
    }
}
