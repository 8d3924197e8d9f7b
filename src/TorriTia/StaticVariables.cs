/*
 * Process-wide static state: camera and capture flags, a shared MainForm instance, the current
 * user id, role flags and a key path string. Any code reads and writes these fields directly,
 * without locking.
 */
using SampleGrabberNET;

namespace TorriTia
{
    class StaticVariables
    {
        public static bool  CameraActive = false;
        public static MainForm objCamera = new MainForm();
        public static bool Pic_Captured = false;
        public static int UserID = 1;
        public static bool IsAdmin = false;
        public static bool IsContractor = false;
        public static bool IsVisitor = false;
        public static bool IsReport = false;
        public static bool IsHideRecord = false;
        public static string serialkeyPath = @"Software\spk\ult";

        public StaticVariables()
        {
            
        }
    }
}
