// Stand-in for the Prime31 Google billing plug-in: every purchase answers unpaid, and nothing is granted.
using System;

namespace Prime31
{
    public class GoogleIAB
    {
        public static void purchaseProduct(string sku)
        {
            Console.WriteLine("[billing] purchase refused, unpaid: " + sku);
        }
    }
}
