/*
 * Languages gui.ChangeLanguage accepts; GER and ANG load its default resources.
 */
using GASmixingDEVICE.Classes;

namespace GASmixingDEVICE.Classes
{
    public enum LANGUAGE
    {
        SLO,
        POL,
        GER,
        ANG
    }
}
