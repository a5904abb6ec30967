/*
 * Stores one integer per object and counts constructions in a shared static field.
 */
namespace Demo18
{
	class Test
	{
		private int iWert = 0;
		public Test(int i)
		{
			iWert = i;
			InstanceCount++;
		}

		public static int InstanceCount = 0;
	}
}
