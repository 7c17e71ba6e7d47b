/*
 * Holds the logged-in account in static fields, so every form in the process reads and writes the
 * same single account until it is overwritten.
 */
using System;

namespace Mivavik.WinPc
{
    /// <summary>
    /// The logged-in account, as the server's Login and Regist replies give it.
    /// </summary>
    public static class Account
    {
        public static bool IsLogin;
        public static int AgentID;
        public static string AgentName;
        public static string Area;
        public static string City;
        public static string ComName;
        public static DateTime? CreateDate;
        public static int Enable;
        public static DateTime? EndDate;
        public static string HeadImg;
        public static int ID;
        public static int IsPush;
        public static DateTime? LastLoginDate;
        public static int LoginCount;
        public static string Mobile;
        /// <summary>
        /// Comma-separated text, like SysKeyword; FrmKey shows it one entry per line and writes the
        /// saved list back here.
        /// </summary>
        public static string MyKeyword;
        public static string OpenID;
        public static string Province;
        public static string RealName;
        public static string SessionKey;
        public static int Sex;
        public static string SysKeyword;
        public static string Token;
        public static string UserName;
        public static string UserPwd;
    }
}
