/*
 * Delegate type: any method taking two ints and returning int fits RechneJetzt.
 */
namespace Demo09
{
    internal delegate int RechneJetzt(int i1, int i2);
}
