/*
 * Named one-character strings for use as label text. Each escape lies in the Unicode Private Use
 * Area (U+E000 to U+F8FF), so the glyph drawn depends entirely on the label's font, such as the
 * one FontAwesomeLabel sets. Other fonts may show a blank or a placeholder box.
 */
using System;

namespace App1.Helpers
{
   public static class Icons
    {
        public static string Home = "\uF015";
        public static readonly string FASearch = "\uF002";
        public static string Camera = "\uF030";
        public static string Cart_Plus = "\uF217";
        public static string Plus_Circle = "\uF055";
        public static string Facebook_Messenger = "\uF086";
        public static string User_Plus = "\uF234";
        public static string User = "\uF007";
        public static string UserProfile = "\uF4FF";
        public static string User_Friends = "\uF500";
        public static string Iletisin = "\uF05A";
        public static string Money_Bill_Alt = "\uF3D1";
        public static string Heart = "\uF004";
        public static string Close = "\uF057";
        public static string DateTime = "\uF017";
        public static string Place = "\uF3C5";
        public static string Phone = "\uF095";
        public static string Show = "\uF06E";
    }
}
