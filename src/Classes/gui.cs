/*
 * Loads one language's strings from a compiled resource class into a static dictionary and returns
 * them by key. ChangeLanguage must run before GetString, because _dictionary is null until then
 * and that null is not caught. Each ChangeLanguage call replaces the whole cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using GASmixingDEVICE.Resources;
using System.Collections;
using GASmixingDEVICE.Classes;


namespace GASmixingDEVICE.Classes
{
  /// <summary>
  /// A static class to support dynamic language files... http://www.codeproject.com/KB/locale/dynlanguagenet.aspx
  /// </summary>
  public static class gui
  {
    
    
    
    private static IDictionary<string, string> _dictionary;

    /// <summary>
    /// Changes the language.
    /// </summary>
    /// <param name="language">The language.</param>
    public static void ChangeLanguage(LANGUAGE language)
    {
    
      //1. Which language to load
      System.Resources.ResourceManager resManager;
      // SLO and POL have their own resource classes; GER, ANG and any other value use Language.
      switch (language)
      {
        case LANGUAGE.SLO:
           resManager = new System.Resources.ResourceManager(typeof(LanguageSL));
          break;
        case LANGUAGE.POL:
           resManager = new System.Resources.ResourceManager(typeof(LanguagePL));
          break;
        
        default:
          resManager = new System.Resources.ResourceManager(typeof(Language));
          break;
          }
      //3. Load all languages entries to the cache
      _dictionary = new Dictionary<string, string>();
      // Reads the resource set for the current UI culture, creating it if needed and falling back
      // to parent cultures, so entries come from the closest culture available.
      System.Resources.ResourceSet resSet = resManager.GetResourceSet(System.Globalization.CultureInfo.CurrentUICulture, true, true);
      foreach (DictionaryEntry entry in resSet)
        _dictionary.Add(entry.Key.ToString(), entry.Value.ToString());
    }

    public static string GetString(string key)
    {
     
        // A missing key shows a message box naming it and returns an empty string instead of
        // throwing.
        try
        {
          return _dictionary[key];
        }
        catch (KeyNotFoundException)
        {
          MessageBox.Show("String from dictionary not found: \n" + key);
          return "";
        }
   
    }
    
  }
}
