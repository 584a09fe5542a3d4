using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public class FormSystemSettings : Form
    {
        private MotherClass mc;

        public FormSystemSettings(MotherClass mcTemp)
        {
            mc = mcTemp;
        }
    }
}
