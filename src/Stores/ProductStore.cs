using System.Windows.Forms;
using GASmixingDEVICE.Classes;
using GASmixingDEVICE.DataSets;
using GASmixingDEVICE.Data;
using GASmixingDEVICE.EditForms;

namespace GASmixingDEVICE.Stores
{
  /// <summary>
  /// Holds no state or members, and the constructor does nothing.
  /// </summary>
  internal class ProductStore
  {
    
    
    public ProductStore()
    {
    }
    
 

  }
}
