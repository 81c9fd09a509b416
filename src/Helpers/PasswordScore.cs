/*
 * Ranks password strength from Blank at zero up to VeryStrong at five.
 */
namespace LormeTec.Primero.Helpers
{
    public enum PasswordScore
    {
        Blank = 0,
        VeryWeak = 1,
        Weak = 2,
        Medium = 3,
        Strong = 4,
        VeryStrong = 5
    }
}
