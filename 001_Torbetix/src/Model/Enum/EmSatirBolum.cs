/*
 * Values group by tens: for Bir to Dort the units digit 1 or 2 marks the Sol or Sag variant
 * (IkiSag is 22).
 */
using System;

namespace Torbetix.Model.Enum
{
    public enum EmSatirBolum
    {
        Bir=10,
        BirSol=11,
        BirSag=12,
        Iki=20,
        IkiSol=21,
        IkiSag=22,
        Uc=30,
        UcSol=31,
        UcSag=32,
        Dort=40,
        DortSol=41,
        DortSag=42,
        Bes=50,
        /// <summary>
        /// Alti is 0 rather than 60, so it is also default(EmSatirBolum).
        /// </summary>
        Alti=0,
        Yedi=70,
        Sekiz=80,
        Dokuz=90,
    }
}
