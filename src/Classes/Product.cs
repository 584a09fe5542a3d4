/*
 * Plain data holder for one product's settings: code, name, pocket and blister alarm values,
 * blisters per phase, pocket grid counts and a display flag; each property reads and writes its
 * own private field with no checks or side effects.
 */
using System;
namespace GASmixingDEVICE.Classes
{
    /// <summary>
    /// No constructor sets values, so a new Product has null Code and Name, zero alarms and counts,
    /// and ShowCriteria false.
    /// </summary>
    public class Product
    {
        //Codigo de Producto
        private string _Code;
        public string Code
        {
            get { return _Code; }
            // Any string is stored, including null or empty.
            set { _Code = value; }
        }
        //Nombre de Producto
        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        //Alarma de Pocillos
        private double _AlarmPocket;
        public double AlarmPocket
        {
            get { return _AlarmPocket; }
            // Kept as double, so fractional values survive; negative values are not rejected.
            set { _AlarmPocket = value; }
        }
        //Alarma de Blisters
        private double _AlarmBlister;
        public double AlarmBlister
        {
            get { return _AlarmBlister; }
            set { _AlarmBlister = value; }
        }
        //Blisters x Fase 1
        private int _BlistersPerPhase1;
        public int BlistersPerPhase1
        {
            get { return _BlistersPerPhase1; }
            // Any int is accepted here, zero or negative included.
            set { _BlistersPerPhase1 = value; }
        }
        //Blisters x Fase 2
        private int _BlistersPerPhase2;
        public int BlistersPerPhase2
        {
            get { return _BlistersPerPhase2; }
            set { _BlistersPerPhase2 = value; }
        }
        //Cantidad de Pocillos Verticales en Blister del Producto
        private int _VerticalCount;
        public int VerticalCount
        {
            get { return _VerticalCount; }
            set { _VerticalCount = value; }
        }
        //Cantidad de Pocillos Horizontales en Blister del Producto
        private int _HorizontalCount;
        public int HorizontalCount
        {
            get { return _HorizontalCount; }
            // No link to VerticalCount is enforced; either may be zero.
            set { _HorizontalCount = value; }
        }
        private Boolean _ShowCriteria;
        public Boolean ShowCriteria
        {
            get { return _ShowCriteria; }
            // The class never reads this flag or any other property itself.
            set { _ShowCriteria = value; }
        }
    }
}
