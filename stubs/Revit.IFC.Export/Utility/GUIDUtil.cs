// Stand-in for the host's open IFC exporter library (Revit.IFC.Export.Utility): IFC GlobalIds (22-character compressed GUIDs).
using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using Autodesk.Revit.DB;

namespace Revit.IFC.Export.Utility
{
    public class GUIDUtil
    {
        private const string Chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz_$";

        /// <summary>The 128 bits of the GUID (in its written order) as 22 base-64 digits.</summary>
        public static string ConvertToIFCGuid(Guid guid)
        {
            BigInteger n = BigInteger.Parse("0" + guid.ToString("N"), System.Globalization.NumberStyles.HexNumber);
            var sb = new StringBuilder();
            for (int i = 0; i < 22; i++)
            {
                sb.Insert(0, Chars[(int)(n % 64)]);
                n /= 64;
            }
            return sb.ToString();
        }

        public static string CreateGUID()
        {
            return ConvertToIFCGuid(Guid.NewGuid());
        }

        /// <summary>A GlobalId that stays the same for the element from one export to the next.</summary>
        public static string CreateGUID(Element element)
        {
            using (var md5 = MD5.Create())
                return ConvertToIFCGuid(new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(element.UniqueId))));
        }
    }
}
