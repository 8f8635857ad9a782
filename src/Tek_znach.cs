using System;

namespace PridaRel
{
    /// <summary>
    /// Текущие значения и настройки прибора
    /// </summary>
    public struct Tek_znach
    {
        public byte Ret, Adres, Kontrast, TypeRB1, TypeRB2, MaxP1, MaxP2, typeEntity;
        public string name;
        public float V1, V2, V1H, V2H, V1D, V2D, V1M, V2M;
        public float Rashod1, Rashod2, Press1, Press2;
        public float Koef1, Koef2, MinUst1, MinUst2, MaxUst1, MaxUst2;
        public float MinPress1, MinPress2, MaxPress1, MaxPress2;
        public uint worktime1, worktime2;
        public DateTime DT;
        public byte[] Mkoef1, Mkoef2, TypePR;
    }

    /// <summary>
    /// Запись часового, суточного или месячного архива
    /// </summary>
    public struct Arh_record
    {
        public byte ret;
        public DateTime Data;
        public float V1, V2, V1_1, V2_2, P1, P2;
    }

    /// <summary>
    /// Запись журнала нештатных ситуаций
    /// </summary>
    public struct NS_record
    {
        public byte ret;
        public DateTime Data;
        public byte Kod;
    }
}
