using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public class FormAutoCAL : Form
    {
        private MotherClass mc;

        public FormAutoCAL(MotherClass mcTemp)
        {
            mc = mcTemp;
        }
    }
}
