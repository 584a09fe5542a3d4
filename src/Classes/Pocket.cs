/*
 * Holds one pocket's number, O2 reading and T value, and formats the reading as text with a fixed
 * number of decimals, showing a placeholder until it is measured or when it exceeds 100.
 */
namespace GASmixingDEVICE.Classes
{
  public class Pocket
  {

    public bool Selected = false;
    public bool Measured = false;

    public int PocketNo;
    public readonly int _decimals;

    public double O2 { 
      get { return _O2; }
      set { _O2 = value; } 
    }

    public double T 
    { 
      get { return _t; }
      set { _t = value; } 
    }

    public string O2String
    {
      get { return GetO2String(); }
    }

    double _O2;
    double _t;

    public Pocket(int pocket, int decimals)
    {
      PocketNo = pocket;
      _decimals = decimals;
    }

    string GetO2String()
    {
      // Unmeasured readings, or readings above 100, show "--.-"; otherwise O2 = 20.946 with
      // _decimals 1 formats as "F1" and gives "20.9" in the current culture.
      if (O2 > 100.0 || !Measured)
        return "--.-";
      else
        return O2.ToString("F" + _decimals.ToString());
    }



  }
}
