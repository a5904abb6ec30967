/*
 * Extends the base class, exposing a fixed integer and an inherited double.
 */
namespace VBMain;

public class ClassVB : global::CSBase.ClassCS
{
	private int iValue = 10;

	public ClassVB()
	{
	}

	public int GetVBInt()
	{
		return iValue;
	}

	public double GetVBDoubleProt()
	{
		return GetCSDoubleProt();
	}
}
