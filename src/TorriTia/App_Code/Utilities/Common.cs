/*
 * Static helpers shared across the app. They convert images and serializable objects to and from
 * byte arrays, and map English month names to numbers and back. They store colours as ARGB text,
 * rewrite appSettings and the "TorriTia" connection string in the executable's config file, prompt
 * for files through dialogs, and trim a DataTable to a row cap. The config writers and HideRecords
 * save the file and then refresh the section, so the cached values in ConfigurationManager pick up
 * the change at once. Failed conversions and cancelled dialogs mostly come back as null, 0 or an
 * empty string rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Reflection;
using System.Drawing;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;
using System.Windows.Forms;

namespace TorriTia.App_Code.Utilities
{
    class Common
    {
        /// <summary>
        /// Encodes the image in the given format and returns the encoded bytes. A null image and
        /// any exception from Save both give null, so the caller cannot tell the two apart.
        /// </summary>
        public static byte[] ConvertImageToByteArray(Image imageToConvert, System.Drawing.Imaging.ImageFormat formatOfImage)
        {
            try
            {
                if (imageToConvert != null)
                {
                    using (MemoryStream mem = new MemoryStream())
                    {
                        imageToConvert.Save(mem, formatOfImage);
                        return mem.ToArray();
                    }
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Inverse of ConvertImageToByteArray; null or zero-length input gives null. The true
        /// argument tells GDI+ to apply colour-management data embedded in the image.
        /// </summary>
        public static Image ConvertByteArrayTOImage(byte[] myByteArray)
        {
            if (myByteArray!=null && myByteArray.Length>0)
            {
                // The stream stays open for the image's lifetime, as GDI+ reads from it when the
                // image is later drawn or saved.
                MemoryStream mem = new MemoryStream(myByteArray, 0, myByteArray.Length);
                mem.Write(myByteArray, 0, myByteArray.Length);
                return Image.FromStream(mem, true);
            }
            else
            {
                return null;
            }                
        }


        /// <summary>
        /// Serializes the object graph with BinaryFormatter. A SerializationException gives null,
        /// while other exceptions still propagate. The finally block closes the stream only after
        /// ToArray has already copied its bytes.
        /// </summary>
        public static byte[] ObjectToByteArray(Object obj)
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            try
            {
                bf.Serialize(ms, obj);
                return ms.ToArray();
            }
            catch (SerializationException)
            {
                return null;
            }
            finally
            {
                ms.Close();
            }
        }


        /// <summary>
        /// Reverses ObjectToByteArray, and any exception during deserialization gives null. A null
        /// Buffer throws from the MemoryStream constructor, which runs before the try.
        /// </summary>
        public static object ByteArrayToObject(byte[] Buffer)
        {
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream(Buffer);
            try
            {
                return bf.Deserialize(ms);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Matches full English month names exactly and case-sensitively, so "January" gives 1, but
        /// "january" or "Jan" give 0.
        /// </summary>
        public static int getMonth(string Month)
        {
            switch (Month)
            {
                case "January":
                    return 1;
                case "February":
                    return 2;
                case "March":
                    return 3;
                case "April":
                    return 4;
                case "May":
                    return 5;
                case "June":
                    return 6;
                case "July":
                    return 7;
                case "August":
                    return 8;
                case "September":
                    return 9;
                case "October":
                    return 10;
                case "November":
                    return 11;
                case "December":
                    return 12;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Inverse of the string overload: 1 to 12 give the English name, for example 3 gives
        /// "March". Any other number gives an empty string.
        /// </summary>
        public static string getMonth(int Month)
        {
            switch (Month)
            {
                case 1:
                    return "January";
                case 2:
                    return "February";
                case 3:
                    return "March";
                case 4:
                    return "April";
                case 5:
                    return "May";
                case 6:
                    return "June";
                case 7:
                    return "July";
                case 8:
                    return "August";
                case 9:
                    return "September";
                case 10:
                    return "October";
                case 11:
                    return "November";
                case 12:
                    return "December";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Writes a key into appSettings of the executable's config file, replacing any old value
        /// by removing and re-adding the key. RefreshSection drops the cached section, so later
        /// reads of ConfigurationManager.AppSettings see the new value.
        /// </summary>
        public static void setConfigvalue(string key,string value)
        {
            
            System.Configuration.Configuration Conf = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            Conf.AppSettings.Settings.Remove(key);
            Conf.AppSettings.Settings.Add(key, value);
            Conf.Save(ConfigurationSaveMode.Modified);
            System.Configuration.ConfigurationManager.RefreshSection("appSettings");
        }
        public static void setConfigConnectionString(string ServerName,string DatabaseName,string UserID,string Password)
        {

            System.Configuration.Configuration Conf = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            
            // The config file must hold a connection string named "TorriTia". Otherwise Connection
            // is null and the next line throws.
            ConnectionStringSettings Connection = Conf.ConnectionStrings.ConnectionStrings["TorriTia"];
            // For example, server SRV, database DB, user u and password p give "User
            // ID=u;Password=p;Initial Catalog=DB;Data Source=SRV".
            Connection.ConnectionString = @"User ID=" + UserID + ";Password=" + Password + ";Initial Catalog=" + DatabaseName + ";Data Source=" + ServerName;
            
            Conf.Save(ConfigurationSaveMode.Modified);
            // Without this refresh, ConfigurationManager.ConnectionStrings would keep returning
            // the cached old string until restart.
            System.Configuration.ConfigurationManager.RefreshSection("connectionStrings");
        }
        /// <summary>
        /// Stores a colour as its signed 32-bit ARGB value in decimal text. For example, opaque red
        /// (A 255, R 255, G 0, B 0) is 0xFFFF0000, which gives "-65536".
        /// </summary>
        public static string getARGBstringFromColor(Color col)
        {
            return col.ToArgb().ToString();
        }

        /// <summary>
        /// Reads a colour as getARGBstringFromColor writes it: the signed ARGB number as text, for
        /// example "-1" for white. NULL, empty or other text gives Default.
        /// </summary>
        public static Color getColorFromARGBstring(object value, Color Default)
        {
            int argb;
            if (value != DBNull.Value && int.TryParse(Convert.ToString(value), out argb))
                return Color.FromArgb(argb);
            return Default;
        }

        /// <summary>
        /// Builds DirectoryInfo on the assembly's file path and steps to its Parent, which gives
        /// the folder that holds the running assembly.
        /// </summary>
        public static string GetCurrentPath()
        {
            string myAssemblyLocation = Assembly.GetExecutingAssembly().Location;
            DirectoryInfo myAssemblyFolder = new DirectoryInfo(myAssemblyLocation);
            myAssemblyFolder = myAssemblyFolder.Parent;
            return myAssemblyFolder.FullName;
        }

        /// <summary>
        /// Asks where to save a .bak backup. Cancelling returns an empty string, which callers must
        /// treat as no choice.
        /// </summary>
        public static string AskSaveAsFile()
        {
            SaveFileDialog objSF = new SaveFileDialog();
            objSF.Filter = "Back Up | *.bak";

            if (objSF.ShowDialog() == DialogResult.OK)
            {
                return objSF.FileName;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Same as AskSaveAsFile, but picks an existing .bak file to open.
        /// </summary>
        public static string AskOpenFile()
        {
            OpenFileDialog objSF = new OpenFileDialog();
            objSF.Filter = "Back Up | *.bak";

            if (objSF.ShowDialog() == DialogResult.OK)
            {
                return objSF.FileName;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Picks an .xls file only; cancelling returns an empty string.
        /// </summary>
        public static string AskOpenExcelFile()
        {
            OpenFileDialog objSF = new OpenFileDialog();
            objSF.Filter = "Excel | *.xls";
            if (objSF.ShowDialog() == DialogResult.OK)
            {
                return objSF.FileName;
            }
            else
            {
                return "";
            }
        }

        #region "Filter at UI level"
        /// <summary>
        /// When StaticVariables.IsHideRecord is set, caps the table at ShowMaxRecords × Multiples
        /// rows; otherwise it returns the table untouched. The same DataTable is changed in place
        /// and returned. For example, ShowMaxRecords 100 and Multiples 3 give a cap of 300, so a
        /// 350-row table loses rows 349 down to 300.
        /// </summary>
        public static DataTable HideRecords(DataTable dt, int Multiples)
        {
            if (StaticVariables.IsHideRecord)
            {
                Configuration Conf = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                // A missing setting is written as 100 and the section is refreshed, so the read
                // below finds it. Without this, Convert.ToInt32 would turn the null into 0 and
                // every row would be removed.
                if (Conf.AppSettings.Settings["ShowMaxRecords"] == null)
                {
                    Conf.AppSettings.Settings.Add("ShowMaxRecords", "100");
                    Conf.Save(System.Configuration.ConfigurationSaveMode.Modified);
                    System.Configuration.ConfigurationManager.RefreshSection("appSettings");
                }

                int maxRecords = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["ShowMaxRecords"]) * Multiples;
                if (dt.Rows.Count > maxRecords)
                {
                    // Deleting from the end keeps the lower indices valid, because rows still in
                    // the Added state leave Rows at once instead of being marked.
                    for (int i = dt.Rows.Count - 1; i >= maxRecords; i--)
                    {
                        dt.Rows[i].Delete();
                    }
                    // Removes the rows marked Deleted. It also commits every other pending change
                    // in the table, so the caller loses RowState and original values.
                    dt.AcceptChanges();
                }
                return dt;
            }
            else
            {
                return dt;
            }
        }
        #endregion

        /// <summary>
        /// Offers JPG, GIF and BMP as separate filter entries; cancelling returns an empty string.
        /// </summary>
        public static string AskOpenImageFile()
        {
            OpenFileDialog objSF = new OpenFileDialog();
            objSF.Filter = "Jpg Files(*.jpg)|*.jpg|Gif Files(*.gif)|*.gif|Bmp Files(*.bmp)|*.bmp";
            if (objSF.ShowDialog() == DialogResult.OK)
            {
                return objSF.FileName;
            }
            else
            {
                return "";
            }
        }
    }
}
