using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public class FormLogIn : Form
    {
        private MotherClass mc;

        public FormLogIn(MotherClass mcTemp)
        {
            mc = mcTemp;
        }
    }
}
