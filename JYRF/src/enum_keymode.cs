/*
 * Four key-mode values numbered 0–3: Default, ON, OFF, Reserve.
 */
using SolnoVik;
namespace JYRF
{
    public enum enum_keymode
    {
        Default = 0,
        ON = 1,
        OFF = 2,
        Reserve = 3
    }
}
