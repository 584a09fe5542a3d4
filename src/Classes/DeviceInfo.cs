/*
 * Loads an installation's descriptive settings from a line-per-value text file and the most recent
 * calibration time from a second, fixed-path file. The constructor stores the settings path and
 * then reads both files, so a new instance is fully populated or the constructor throws. Settings
 * are public read-only to callers; only the two reader methods assign them.
 */
using System;
using System.IO;
using System.Globalization;

namespace GASmixingDEVICE.Classes
{
    public class DeviceInfo
    {
        // текстовый файл калибровки
        private string _fileName;

        /// <summary>
        /// Set by the constructor from the second line of the calibration file; it is not refreshed
        /// when ReadDeviceInfo is called again.
        /// </summary>
        public DateTime LastCalibration;

        #region Установочные параметры

        // название установки
        public string Name 
        { 
            get;
            private set;
        }
        //обозначение установки
        public string Model
        {
            get;
            private set;
        }

        // заводской номер установки
        public string SerialNo
        {
            get;
            private set;
        }

        // заказчик
        public string Owner
        {
            get;
            private set;
        }

        // инвентарный номер
        public string InventoryNo
        {
            get;
            private set;
        }


        // потребность в расходных материалах по одной пробирке
        public string ApxBlister1 
        {
            get;
            private set;
        }

        public string ApxBlister2
        {
            get;
            private set;
        }

        public string ApxBlister3
        {
            get;
            private set;
        }

        public string ApxVials1
        {
            get;
            private set;
        }

        public string ApxVials2
        {
            get;
            private set;
        }

        public string ApxVials3
        {
            get;
            private set;
        }

        public string ApxTubes1
        {
            get;
            private set;
        }

        public string ApxTubes2
        {
            get;
            private set;
        }

        public string ApxTubes3
        {
            get;
            private set;
        }

        public string ApxCartridges1
        {
            get;
            private set;
        }

        public string ApxCartridges2
        {
            get;
            private set;
        }

        public string ApxCartridges3
        {
            get;
            private set;
        }

        #endregion
        /// <summary>
        /// The path must be stored before ReadDeviceInfo runs, because that method opens _fileName;
        /// any I/O or parse exception from either read escapes the constructor.
        /// </summary>
        public DeviceInfo(string fileName)
        {
            _fileName = fileName;
            ReadDeviceInfo();
            ReadLastCalibration();
        }
        private void ReadLastCalibration()
        {
            // This path is fixed and does not depend on the fileName passed to the constructor.
            using(StreamReader sr = new StreamReader(@"\Flash Disk\AutoRun\LastAutoCal.txt"))
            {
                //проскакиваем первую строку
                string disregard = sr.ReadLine();              
                // If the file has fewer than two lines, ReadLine returns null and ParseExact
                // throws. In the format, "/" and ":" stand for the current culture's date and time
                // separators, so the file must use those separators.
                LastCalibration = DateTime.ParseExact(sr.ReadLine(), "dd/MM/yyyy HH:mm:ss", CultureInfo.CurrentCulture);
            }
        }
        // чтение файла с параметрами работы установки
        public void ReadDeviceInfo()
        {
            // Values are taken strictly by line position, so inserting or dropping a line shifts
            // every later property. Properties past the end of the file become null instead of
            // throwing.
            using (StreamReader sr = new StreamReader(_fileName))
            {
                Name = sr.ReadLine();
                Model = sr.ReadLine();
                SerialNo = sr.ReadLine();
                Owner = sr.ReadLine();
                InventoryNo = sr.ReadLine();

                // Lines six to seventeen hold four groups of three consumable values, read in the
                // order blister, vials, tubes, cartridges.
                ApxBlister1 = sr.ReadLine();
                ApxBlister2 = sr.ReadLine();
                ApxBlister3 = sr.ReadLine();

                ApxVials1 = sr.ReadLine();
                ApxVials2 = sr.ReadLine();
                ApxVials3 = sr.ReadLine();

                ApxTubes1 = sr.ReadLine();
                ApxTubes2 = sr.ReadLine();
                ApxTubes3 = sr.ReadLine();

                ApxCartridges1 = sr.ReadLine();
                ApxCartridges2 = sr.ReadLine();
                ApxCartridges3 = sr.ReadLine();
            }
        }
    }
}
