using System.Linq;

namespace GASmixingDEVICE
{
    public static class PasswordAdvisor
    {
        /// <summary>
        /// One point for any text, one for 8 characters or more, one for 12 or more, and one each
        /// for mixed case, a digit and a symbol, up to VeryStrong2.
        /// </summary>
        public static PasswordScore CheckStrength(string password)
        {
            if (string.IsNullOrEmpty(password))
                return PasswordScore.Blank;
            int score = 1;
            if (password.Length >= 8)
                score++;
            if (password.Length >= 12)
                score++;
            if (password.Any(char.IsLower) && password.Any(char.IsUpper))
                score++;
            if (password.Any(char.IsDigit))
                score++;
            if (password.Any(c => !char.IsLetterOrDigit(c)))
                score++;
            return (PasswordScore)score;
        }
    }
}
