/*
 * XORs each character with the string length and with its position divided by the length, rounded
 * to 0 or 1, so a second call restores the input; for length 4, characters 1-2 are XORed with 4
 * and characters 3-4 with 5.
 */
using System;

namespace SolvoRio.Library_Resources
{
    public class RASecurity
    {
        public static string EnDecrypt(string StringValue)
        {
            // This is to encrypt the password
            string Encrypted_String = "";

            for (int I = 1; I <= StringValue.Length; I++)
            {
                double result = Convert.ToDouble(I) / Convert.ToDouble(StringValue.Length);

                Encrypted_String = Encrypted_String +
                    Convert.ToChar(Convert.ToInt16(Convert.ToChar(StringValue.Substring(I - 1, 1))) ^
                    StringValue.Length ^ Convert.ToInt16(result));
            }

            return Encrypted_String;
        }

    }
}
