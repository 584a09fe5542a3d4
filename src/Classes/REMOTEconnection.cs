namespace GASmixingDEVICE
{
    /// <summary>
    /// MotherClass builds one; nothing else of it is used.
    /// </summary>
    public class REMOTEconnection
    {
    }
}
