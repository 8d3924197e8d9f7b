/*
 * Static helpers that size a font to fit a text box height, convert gender text and numeric ids
 * both ways, and split a hyphenated phone string into two parts. The methods share no state and
 * can be called in any order.
 */
using System;
using System.Drawing;

namespace TorriTia.App_Code.Utilities
{
    class UIControls
    {
        public static System.Drawing.Font GetFontForTextBoxHeight(int TextBoxHeight, Font OriginalFont)
        {
            float heightNoBorder = TextBoxHeight;
            Font newfont = new System.Drawing.Font(OriginalFont.FontFamily, OriginalFont.Size, OriginalFont.Style, GraphicsUnit.Pixel);
            // Heights below 8 are raised to 8, so the size computed after subtracting 7 is at
            // least 1 pixel.
            if (heightNoBorder < 8)
            {
                heightNoBorder = 8;
            }

            float height_EmUnits = newfont.FontFamily.GetEmHeight(newfont.Style);
            float height_SpacingUnits = newfont.FontFamily.GetLineSpacing(newfont.Style);

            // Scales pixel height by em height over line spacing, so a font whose lines are taller
            // than its em box gets a smaller size. Example: height 27, em 2048, spacing 2355 gives
            // 20 * 2048 / 2355 ≈ 17.4 pixels.
            float height_SizeUnits = (heightNoBorder - 7) * height_EmUnits / height_SpacingUnits;

            Font sizedfont = new Font(newfont.FontFamily, height_SizeUnits, newfont.Style, GraphicsUnit.Pixel);
            // Only the temporary pixel-unit font is disposed here; the caller owns the returned
            // font.
            newfont.Dispose();
            return sizedfont;
        }

        public static int getGenderID(string Gender)
        {
            switch (Gender)
            {
                case "Male": return 1;
                case "Female": return 2;
                case "Select": return 0;

            }
            // Any other text, including null, maps to 1.
            return 1;
        }

        public static string getGenderText(int GenderID)
        {
            switch (GenderID)
            {
                case 1: return "Male";
                case 2: return "Female";
            }
            // Ids other than 1 and 2, including 0, map to "Male".
            return "Male";
        }

        public static string[] getPhoneArray(string Phone)
        {
            string[] strs = new string[2];
            // Only the first two parts are kept: "555-1234-9" yields "555" and "1234".
            string[] parts = Phone.Split('-');
            strs[0] = parts[0];
            if (parts.Length < 2)
            {
                strs[1] = "";
            }
            else
            {
                strs[1]=  parts[1];
            }
            return strs;
        }
    }
}
