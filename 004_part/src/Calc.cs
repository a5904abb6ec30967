/// <summary>
/// Adds two doubles and returns their sum, with no checks.
/// </summary>
internal class Calc
{
    #region Methods

    public static double Add(double d1, double d2)
    {
      return d1 + d2;
    }

    #endregion
}
