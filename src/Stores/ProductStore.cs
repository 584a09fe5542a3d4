/*
 * Declares an internal ProductStore with no state and an empty parameterless constructor.
 */
using System.Windows.Forms;
using GASmixingDEVICE.Classes;

namespace GASmixingDEVICE.Stores
{
  internal class ProductStore
  {
    
    
    public ProductStore()
    {
    }
    
 

  }
}
