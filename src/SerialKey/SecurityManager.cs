/*
 * Derives a number from a network adapter's MAC address and checks a supplied key against a value
 * computed from it. GetSerial reads adapter configurations through WMI and folds the MAC address
 * characters into a long. CheckKey recomputes that serial on every call and compares its
 * transformed value with the key.
 */
using System;
using System.Management;

namespace SerialKey
{
    class SecurityManager
    {
        public long GetSerial()
        {
            ManagementClass cls = new ManagementClass("Win32_NetworkAdapterConfiguration");
            string adrr = "";
            ManagementObjectCollection objs = cls.GetInstances();
            // Each IP-enabled adapter overwrites adrr, so the last one WMI enumerates wins; if
            // there is none, adrr stays empty and GetSerial returns 0.
            foreach (ManagementObject obj in objs)
            {
                if (Convert.ToBoolean(obj["IPEnabled"]) == true)
                    adrr = obj["MacAddress"].ToString();
            }
            cls.Dispose();
            //Getting proper serial number
            long sum = 0;

            int parityIter = 1;
            // Each step doubles the running sum and adds the character's value times twice its
            // 1-based position. Separators such as ':' add nothing but still advance the position.
            // Example "1A": '1' at position 1 gives 49*2 = 98, then 'A' at position 2 gives 196 +
            // 10*4 = 236.
            foreach (char x in adrr)
            {
                if (Char.IsDigit(x))
                {
                    // x is a char, so its character code is used, not its digit value: '0' counts
                    // as 48.
                    sum = sum + sum + x * (parityIter * 2);
                }
                else if (Char.IsLetter(x))
                { 
                    switch(x.ToString().ToUpper())
                    {
                        case "A":
                            {
                                sum = sum + sum + 10 * (parityIter * 2);
                                break;
                            }
                        case "B":
                            {
                                sum = sum + sum + 11 * (parityIter * 2);
                                break;
                            }
                        case "C":
                            {
                                sum = sum + sum + 12 * (parityIter * 2);
                                break;
                            }
                        case "D":
                            {
                                sum = sum + sum + 13 * (parityIter * 2);
                                break;
                            }
                        case "E":
                            {
                                sum = sum + sum + 14 * (parityIter * 2);
                                break;
                            }
                        case "F":
                            {
                                sum = sum + sum + 15 * (parityIter * 2);
                                break;
                            }
                    }
                }
                parityIter = parityIter + 1;
            }

            return sum;
        }

        public bool CheckKey(long key)
        {
            long serialNo = this.GetSerial();
            // All divisions are integer divisions. For serial 236 this is 55696 + 0 + 113*59 =
            // 62363.
            long keyVal = serialNo * serialNo + 53 / serialNo + 113 * (serialNo / 4);

            if (keyVal != key)
                return false;
            else
                return true;
        }
    }
}
