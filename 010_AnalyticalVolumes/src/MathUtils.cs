using System;

namespace AnalyticalVolumes
{
    /// <summary>
    /// Tolerance helpers with a fixed epsilon of 1e-9.
    /// </summary>
    public class MathUtils
    {
        public const double DOUBLE_EPS = 0.000000001;   

		 /// <summary>
		 /// check if d1 and d2 are number_epsilons equal
		 /// </summary>
		 /// <param name="d1"> double 1</param>
		 /// <param name="d2"> double 2</param>
		 /// <returns>	true if d1 and d2 are
		 /// number_epsilons equal </returns>
		 public static bool AlmostEqual(double d1, double d2)
		 {
			 // if they're both close to zero, they're equal
			 double sum = Math.Abs(d1) + Math.Abs(d2);
			 if( sum < DOUBLE_EPS)
			 {
				 return true;
			 }

			 // Relative comparison: the allowed gap grows with the magnitude. For 1000 vs
			 // 1000.000001, the gap 1e-6 is within 2000 × 1e-9 = 2e-6, so they count as equal.
			 return ( Math.Abs( d1 - d2 ) <= sum * DOUBLE_EPS);
		 }

		 /// <summary>
         /// Determine if a given double value is close to zero.
         /// 
         /// Note: An input should VERY close to 0.0 before it is determined
         /// to be close to 0. 
		 /// </summary>
		 /// <param name="d1">The value to check if its close to zero.</param>
		 /// <returns></returns>
		 public static bool AlmostZero(double d1)
		 {
			 // Absolute test with strict bounds, so exactly ±1e-9 is not treated as zero.
			 return d1 < DOUBLE_EPS && d1 > -DOUBLE_EPS;
		 }

		 /// <summary>
         /// Determine if a given double value is close to one.
         ///
         /// Note: An input should VERY close to 1.0 before it is determined
         /// to be close to 1. 
         /// </summary>
		 /// <param name="d1"> the double value 1</param>
		 public static bool AlmostOne(double d1)
		 {
			 // Absolute tolerance of 2e-9 around 1.
			 return Math.Abs(d1 - 1.0) <= DOUBLE_EPS * 2.0;
		 }
	}
}
