/* unmanaged: the course's own native library, called by UnmanagedCallTimer (src/) through P/Invoke. */

/* Returns the integer part of d. */
int TakesDouble(double d)
{
    return (int)d;
}
