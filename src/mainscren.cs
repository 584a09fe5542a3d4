using System.Windows.Forms;

namespace GASmixingDEVICE
{
    public class mainscren : Form
    {
        private MotherClass mc;

        public mainscren(MotherClass mcTemp)
        {
            mc = mcTemp;
        }
    }
}
