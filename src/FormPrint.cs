using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public class FormPrint : Form
    {
        private MotherClass mc;

        public FormPrint(MotherClass mcTemp)
        {
            mc = mcTemp;
        }
    }
}
