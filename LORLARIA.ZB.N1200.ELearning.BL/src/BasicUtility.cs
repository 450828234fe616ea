/*
 * Turns points and a maximum into a whole percent capped at 100. For example, 7 of 9 gives 77
 * because the result is truncated. It returns 0 if the maximum is zero or either nullable input is
 * null.
 */
namespace LORLARIA.ZB.N1200.ELearning.BL
{
	public static class BasicUtility
	{
		public static int PointPercent(int Point, int MaxPoint)
		{
			if (MaxPoint != 0)
				return System.Math.Min(Point * 100 / MaxPoint, 100);
			else
				return 0;
		}
		public static int PointPercent(this int? Point, int? MaxPoint)
		{
			if (Point != null && MaxPoint != null)
			{
				return PointPercent((int)Point, (int)MaxPoint);
			}
			else
			{
				return 0;
			}
		}
	}
}
