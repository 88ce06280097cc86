/*
 * Derives and checks the product's license key and activation code, and stores them with the
 * registration details in the registry. ComputeHash turns text plus a system ID into an uppercase
 * hex digest, and GenerateActivationCode does the same over UTF-8 bytes with optional trailing
 * salt. Both Verify methods recompute with an empty algorithm name, which picks the MD5 branch,
 * and compare strings exactly. WriteActivationInfo and ReadActivationInfo store and load six named
 * values through RegistryInfo. CheckActivation rebuilds the license key from the stored values and
 * the C: volume serial, matches it against the stored key, then checks the stored activation code
 * against it.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using SolvoRio.RA_Security;

namespace SolvoRio.Library.Security
{
    public class Activation
    {
        // ComputeHash.
        public static string ComputeHash(string input, string SystemID, string hashAlgorithm)
        {
            // The fixed string and SystemID are appended before hashing, so the same input gives a
            // different digest for each system ID.
            input = input + "SALT_PLACEHOLDER" + SystemID;

            HashAlgorithm algorithm;

            // ToUpper makes the name case-insensitive. Any unrecognised name, including an empty
            // string, falls to MD5, and a null name throws here.
            switch (hashAlgorithm.ToUpper())
            {
                case "SHA1":
                    algorithm = new SHA1Managed();
                    break;
                case "SHA256":
                    algorithm = new SHA256Managed();
                    break;
                case "SHA384":
                    algorithm = new SHA384Managed();
                    break;
                case "SHA512":
                    algorithm = new SHA512Managed();
                    break;
                default:
                    algorithm = new MD5CryptoServiceProvider();
                    break;
            }

            // ASCII encoding turns each non-ASCII character into '?', so inputs that differ only
            // in such characters hash alike.
            byte[] bytes = Encoding.ASCII.GetBytes(input);
            byte[] hash = algorithm.ComputeHash(bytes);

            StringBuilder result = new StringBuilder();

            // Each byte becomes two uppercase hex digits, so MD5's 16 bytes give 32 characters and
            // SHA256's 32 bytes give 64.
            for (int i = 0; i < hash.Length; i++)
            {
                result.Append(hash[i].ToString("X2"));
            }

            return result.ToString();
        }

        // VerifyHash.
        public static bool VerifyHash(string input, string SystemID, string hashAlgorithm, string hashValue)
        {
            // Any exception raised while hashing is reported as a mismatch rather than thrown to
            // the caller.
            try
            {
                string hash = ComputeHash(input, SystemID, ""); //Always use MD5 for verifying product key, No salt.

                // The comparison is ordinal and case-sensitive, so hashValue must use uppercase
                // hex digits to match.
                return hash == hashValue;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        // GenerateActivationCode.
        public static string GenerateActivationCode(string input, string SystemID, string hashAlgorithm, byte[] saltBytes)
        {
            // This is the same salting as ComputeHash. With no salt bytes and ASCII-only input,
            // the result equals ComputeHash's for the same arguments, because the hex formatting
            // is the same.
            input = input + "SALT_PLACEHOLDER" + SystemID;

            HashAlgorithm algorithm;

            // A null salt is treated as empty, so only the salted input text is hashed.
            if (saltBytes == null)
            {
                saltBytes = new byte[0];
            }

            switch (hashAlgorithm.ToUpper())
            {
                case "SHA1":
                    algorithm = new SHA1Managed();
                    break;
                case "SHA256":
                    algorithm = new SHA256Managed();
                    break;
                case "SHA384":
                    algorithm = new SHA384Managed();
                    break;
                case "SHA512":
                    algorithm = new SHA512Managed();
                    break;
                default:
                    algorithm = new MD5CryptoServiceProvider();
                    break;
            }

            byte[] bytes = Encoding.UTF8.GetBytes(input);
            // The digest covers the text bytes followed by the salt bytes. For example, 10 text
            // bytes and 4 salt bytes give a 14-byte buffer with the salt at indexes 10 to 13.
            byte[] allBytes = new byte[bytes.Length + saltBytes.Length];

            for (int i = 0; i < bytes.Length; i++)
            {
                allBytes[i] = bytes[i];
            }

            for (int i = 0; i < saltBytes.Length; i++)
            {
                allBytes[bytes.Length + i] = saltBytes[i];
            }

            byte[] hash = algorithm.ComputeHash(allBytes);

            return byteArrayToString(hash);
        }

        // VerifyActivationCode.
        public static bool VerifyActivationCode(string input, string SystemID, string hashAlgorithm, string hashValue)
        {
            try
            {
                // hashValue is parsed as hex. An odd length or a non-hex digit throws, which the
                // catch below turns into false.
                byte[] hashBytes = stringToByteArray(hashValue);

                int hashLength;
                switch (hashAlgorithm.ToUpper())
                {
                    case "SHA1":
                        hashLength = 160;
                        break;
                    case "SHA256":
                        hashLength = 256;
                        break;
                    case "SHA384":
                        hashLength = 384;
                        break;
                    case "SHA512":
                        hashLength = 512;
                        break;
                    default:
                        hashLength = 128;
                        break;
                }
                // Bits are converted to bytes here: MD5's 128 becomes 16 and SHA512's 512 becomes
                // 64.
                hashLength /= 8;

                // A value shorter than the digest cannot hold one, so it fails before any hashing
                // is done.
                if (hashBytes.Length < hashLength)
                    return false;

                // Any bytes beyond the digest length are copied out as salt. For example, a
                // 20-byte value under MD5 yields 4 salt bytes.
                byte[] saltBytes = new byte[hashBytes.Length - hashLength];
                for (int i = 0; i < saltBytes.Length; i++)
                {
                    saltBytes[i] = hashBytes[hashLength + i];
                }

                string hash = GenerateActivationCode(input, SystemID, "", null); //Always use MD5 for verifying product key, No salt.

                // This is an ordinal, case-sensitive comparison against the recomputed uppercase
                // hex string.
                return hash == hashValue;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Each byte yields two uppercase hex digits. The capacity given is half the final length,
        /// and StringBuilder grows past it as needed.
        /// </summary>
        public static string byteArrayToString(byte[] array)
        {
            StringBuilder result = new StringBuilder(array.Length);
            foreach (byte b in array)
            {
                result.Append(b.ToString("X2"));
            }
            return result.ToString(); 
        }

        /// <summary>
        /// This is the inverse of byteArrayToString: each pair of characters is read as one hex
        /// byte, so "0AFF" gives {0x0A, 0xFF}. Lowercase digits also parse.
        /// </summary>
        public static byte[] stringToByteArray(string text)
        {
             byte[] array = new byte[text.Length / 2];
             for (int i = 0; i < text.Length; i += 2)
             {
                array[i/2] = byte.Parse(text[i].ToString() + text[i+1].ToString(), System.Globalization.NumberStyles.HexNumber);
             }
             return array;
        }

        public static bool WriteActivationInfo(string ROC_NO, string CompanyName, string AgentCode, string Serial, string LicenseKey, string ActivationCode)
        {
            // saveStatus turns false only if an exception escapes one of the Write calls below.
            bool saveStatus = true;
            try
            {
                // These six value names must match the names read back by ReadActivationInfo and
                // CheckActivation.
                RegistryInfo.Write("ROC No", ROC_NO);
                RegistryInfo.Write("Company Name", CompanyName); 
                RegistryInfo.Write("Agent Code", AgentCode); 
                RegistryInfo.Write("Serial", Serial); 
                RegistryInfo.Write("License Key", LicenseKey); 
                RegistryInfo.Write("Activation Code", ActivationCode); 
            }
            catch (Exception err)
            {
                saveStatus = false; 
            }
            return saveStatus; 
        }

        public static bool ReadActivationInfo(ref string ROC_NO, ref string CompanyName, ref string AgentCode, ref string Serial, ref string LicenseKey, ref string ActivationCode)
        { 
            bool readStatus = true;
            try
            {
                ROC_NO = RegistryInfo.Read("ROC No"); 
                CompanyName = RegistryInfo.Read("Company Name");
                AgentCode = RegistryInfo.Read("Agent Code"); 
                Serial = RegistryInfo.Read("Serial"); 
                LicenseKey = RegistryInfo.Read("License Key"); 
                ActivationCode = RegistryInfo.Read("Activation Code");

                // Only a missing license key counts as failure. The other five outputs may come
                // back null when their values are absent.
                if (LicenseKey == null)
                {
                    readStatus = false;
                }
            }
            catch (Exception err)
            {
                readStatus = false;
            }
            return readStatus; 
        }

        public static bool CheckActivation(string SystemID, ref string errmsg)
        { 
            bool checkStatus = true;
            try
            {
               string ExistingLicenseKey = "";
               string tempLicenseKey = ""; 
               string tempActivationCode = ""; 

               ExistingLicenseKey = RegistryInfo.Read("License Key");
 
               // The concatenation order matters: registration number, company name, C: volume
               // serial, agent code, then serial. A missing registry value is null and joins as
               // empty text.
               tempLicenseKey = RegistryInfo.Read("ROC No") + RegistryInfo.Read("Company Name") + MachineInfo.GetHDID() + RegistryInfo.Read("Agent Code") + RegistryInfo.Read("Serial");
               // The empty algorithm name selects the MD5 branch, so the stored key is compared as
               // 32 uppercase hex characters.
               tempLicenseKey = Activation.ComputeHash(tempLicenseKey, SystemID, "");

               tempActivationCode = RegistryInfo.Read("Activation Code");

               // If no key is stored, the user is asked to activate. A key that differs from the
               // recomputed one is reported as invalid, and a matching key then has its activation
               // code checked. An empty key or code gives false and leaves errmsg unchanged.
               if (ExistingLicenseKey != null)
               {
                   if (tempLicenseKey == ExistingLicenseKey)
                   {
                       // If the Activation Code value is missing, it is null and .Length throws,
                       // which the outer catch turns into false without setting errmsg.
                       if (ExistingLicenseKey.Length > 0 && tempActivationCode.Length > 0)
                       {
                           // The stored license key is the input that the activation code is
                           // verified against.
                           checkStatus = Activation.VerifyActivationCode(ExistingLicenseKey, SystemID, "", tempActivationCode);
                           if (checkStatus == false)
                           { 
                               errmsg = "Activation Key not match."; 
                           }
                       }
                       else
                       {
                           checkStatus = false; 
                       }
                   }
                   else
                   {
                       checkStatus = false;
                       errmsg = "Invalid License Key"; 
                   }
               }
               else
               {
                   checkStatus = false;
                   errmsg = "Please Activate Your Product.";
               }

            }
            catch (Exception err)
            {
                checkStatus = false;
            }
            return checkStatus;
        }
    }
}
