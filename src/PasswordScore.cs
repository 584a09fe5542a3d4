/*
 * Ranks password strength as integers, from Blank (0) to VeryStrong2 (6).
 */
using GASmixingDEVICE.Classes;

namespace GASmixingDEVICE {
    public enum PasswordScore {
        Blank = 0,
        VeryWeak = 1,
        Weak = 2,
        Medium = 3,
        Strong = 4,
        VeryStrong = 5,
        VeryStrong2 = 6,
    }
}
