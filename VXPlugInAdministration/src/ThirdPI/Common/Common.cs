/*
 * Static helpers that convert between strings and fixed-length 8-bit buffers, normalize IP text,
 * split command lines through shell32, parse "IP=…;Port=…;MAC=…" strings into a caller's struct,
 * map object type names to codes and detect whether a Continuum process is running. The two byte
 * readers stop at the first NUL, which pairs them with the fixed-length writers, whose unused
 * trailing bytes stay zero. Both Continuum checks follow the same order: a fault window found
 * first overrides any running process, and an exception outside the per-process loop is reported
 * as running. The class keeps no state of its own beyond the P/Invoke declarations.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;


namespace ThirdPI.Common
{
    public static class Common
    {
        /// <summary>
        /// A struct, so a copy taken from an array or list is independent, and changing its fields
        /// leaves the stored element unchanged.
        /// </summary>
        public struct Camera
        {
            public string CameraName;
            public int Index;
            public int PTZ;
            public int Position;
            public string Guid;
        }

        public const int DranetiaVX = 32;
        public const int GenetecSC = 44;
        public const int VideoInquire = 36;
        public const int DVTel = 43;

        /// <summary>
        /// Returns a zero handle when no top-level window matches both the class and the title;
        /// SetLastError lets Marshal.GetLastWin32Error read the reason afterwards.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        internal static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        /// <summary>
        /// The string is passed as UTF-16, and the result is one native block holding the pointer
        /// array and the strings, which CommandLineToArgs reads and then frees.
        /// </summary>
        [DllImport("shell32.dll", SetLastError = true)]
        static extern IntPtr CommandLineToArgvW(
            [MarshalAs(UnmanagedType.LPWStr)] string lpCmdLine, out int pNumArgs);

        /// <summary>
        /// BlockCopy copies raw bytes, so -1 becomes 255; ASCII decoding turns any byte above 127
        /// into '?', and only the text before the first NUL is kept. Example: {72,105,0,88} with
        /// length 4 gives "Hi". A length beyond the array throws ArgumentException.
        /// </summary>
        public static string SbyteArrayToString(sbyte[] sbyteArray, int length)
        {
            Byte[] byteArray = new Byte[length];
            Buffer.BlockCopy(sbyteArray, 0, byteArray, 0, length);

            string str = System.Text.Encoding.ASCII.GetString(byteArray);
            return str.Split('\0')[0];
        }

        /// <summary>
        /// With no NUL in the array, the whole decoded text is returned.
        /// </summary>
        public static string ByteArrayToString(byte[] byteArray)
        {
            string str = System.Text.Encoding.ASCII.GetString(byteArray);
            return str.Split('\0')[0];
        }

        /// <summary>
        /// Each char keeps only its low 8 bits and the slots after the text stay 0, so "AB" with
        /// length 4 gives {65,66,0,0}, which ByteArrayToString reads back as "AB". A string longer
        /// than length throws IndexOutOfRangeException.
        /// </summary>
        public static byte[] StringToByteArray(string str, int length)
        {
            System.Byte[] byteArray = new System.Byte[length];
            char[] cArray = str.ToCharArray();
            for (int k = 0; k < str.Length; k++)
            {
                byteArray[k] = (System.Byte)cArray[k];
            }
            return byteArray;
        }

        /// <summary>
        /// The array is exactly as long as the string, so it has no trailing NUL.
        /// </summary>
        public static byte[] StringToByteArray(string str)
        {
            System.Byte[] byteArray = new System.Byte[str.Length];
            char[] cArray = str.ToCharArray();
            for (int k = 0; k < str.Length; k++)
            {
                byteArray[k] = (System.Byte)cArray[k];
            }
            return byteArray;
        }

        /// <summary>
        /// Same padding rule as StringToByteArray; the unchecked cast wraps chars above 127, so 233
        /// becomes -23, and chars above 255 lose their high bits.
        /// </summary>
        public static sbyte[] ConvertStringToSbyteArray(string str, int length)
        {
            sbyte[] result = new sbyte[length];
            char[] charArray = str.ToCharArray();
            for (int i = 0; i < charArray.Length; i++)
            {
                result[i] = (sbyte)charArray[i];
            }
            return result;
        }

        // To parse both IPv4 and IPv6 Address in C#
        public static Boolean ParseIP(String ipAddress, out String address)
        {
            // address is set on every path: the normalized form on success, for example "::0001"
            // becomes "::1", or the exception message on failure, so callers must check the return
            // value before using it.
            Boolean parsed = false;
            // try parsing input.
            try
            {

                IPAddress ip = IPAddress.Parse(ipAddress);
                address = ip.ToString();
                parsed = true;

            }
            // in case of ArgumentNullException
            catch (ArgumentNullException e)
            {
                address = e.Message;
            }
            // in case of FormatException
            catch (FormatException e)
            {
                address = e.Message;
            }
            catch (Exception ex)
            {
                address = ex.Message;
            }
            return parsed;
        }

        /// <summary>
        /// Output goes to whatever Trace listeners the process has configured.
        /// </summary>
        public static void TraceInfo(string message, bool bEnable)
        {
            if (bEnable == true)
            {
                Trace.WriteLine(message);
            }
        }

        /// <summary>
        /// Returns false as soon as a window with class "#32770" and title "Database fault!"
        /// exists, even if Continuum is running; otherwise it scans for a process whose lower-cased
        /// main module name contains "continuum.exe". A process whose MainModule can't be read is
        /// skipped, but an exception from FindWindow or GetProcesses returns true.
        /// </summary>
        public static bool CheckIfContinuumRunning()
        {
            try
            {
                // Check for database fault.
                IntPtr ptrWin = FindWindow("#32770", "Database fault!");
                if (ptrWin.ToInt32() != 0)
                {
                    // Database fault is present. 
                    return false;
                }

                // Check that Continuum is running.
                foreach (Process proc in Process.GetProcesses())
                {
                    try
                    {
                        if (proc.MainModule.ModuleName.ToLower().Contains("continuum.exe"))
                        {
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                        // ignore, this is a .Net known issue that sometime happens when accessing Process info.
                    }
                }

            }
            catch
            {
                return true;
            }

            // Continuum can't be detected.
            return false;
        }

        /// <summary>
        /// Same order as the overload above, but it also accepts a module named
        /// continuumprocesses.exe and reports the fault through databaseFault. That flag is reset
        /// first, so it is true only when the fault window was found.
        /// </summary>
        public static bool CheckIfContinuumRunning(ref bool databaseFault)
        {
            try
            {
                databaseFault = false;
                // Check for database fault.
                IntPtr ptrWin = FindWindow("#32770", "Database fault!");
                if (ptrWin.ToInt32() != 0)
                {
                    databaseFault = true;
                    // Database fault is present. 
                    return false;
                }

                // Check that Continuum is running.
                foreach (Process proc in Process.GetProcesses())
                {
                    try
                    {
                        if (proc.MainModule.ModuleName.ToLower().Contains("continuum.exe"))
                        {
                            return true;
                        }
                        if (proc.MainModule.ModuleName.ToLower().Contains("continuumprocesses.exe"))
                        {
                            return true;
                        }
                    }

                    catch (Exception)
                    {
                        // ignore, this is a .Net known issue that sometime happens when accessing Process info.
                    }
                }

            }
            catch
            {
                return true;
            }

            // Continuum can't be detected.
            return false;
        }

        // Getting EAC Object type from string
        public static int GetEACObjectType(string type)
        {
            // Case-sensitive exact match; null, unknown text and "Door" all give 0, so callers
            // can't tell them apart.
            switch (type)
            {
                case "Door":
                    return 0;
                case "Numeric":
                    return 1;
                case "Input":
                    return 2;
                case "Other":
                    return 3;
                case "Person":
                    return 4;
                case "Manual":
                    return 5;
            }

            return 0;
        }

        /// <summary>
        /// Splits using the Windows shell's rules for quotes, so a "b c" gives two items, a and b
        /// c. Failure throws Win32Exception carrying the last Win32 error. The argc pointers sit
        /// IntPtr.Size bytes apart, and each string is copied into managed memory before finally
        /// frees the native block, so the result stays valid.
        /// </summary>
        public static string[] CommandLineToArgs(string commandLine)
        {
            int argc;
            var argv = CommandLineToArgvW(commandLine, out argc);
            if (argv == IntPtr.Zero)
                throw new Win32Exception();
            try
            {
                var args = new string[argc];
                for (var i = 0; i < args.Length; i++)
                {
                    var p = Marshal.ReadIntPtr(argv, i * IntPtr.Size);
                    args[i] = Marshal.PtrToStringUni(p);
                }

                return args;
            }
            finally
            {
                Marshal.FreeHGlobal(argv);
            }
        }

        public static Boolean GetDxConnectionStringInfo(ref BasicStruct.ConnectionStringInfo connStrInfo, String conn)
        {
            Boolean rtnValue = true;

            try
            {
                string[] parameters = conn.Split(';');
                foreach (string param in parameters)
                {
                    string[] paramParts = param.Split('=');

                    switch (paramParts[0])
                    {
                        case "IP":
                            connStrInfo.IP = paramParts[1];
                            break;

                        case "Port":
                            connStrInfo.usPort = ushort.Parse(paramParts[1]);
                            break;

                        case "MAC":
                            connStrInfo.MACAddr = paramParts[1];
                            break;

                        default:
                            break;

                    }
                }
            }
            catch (Exception)
            {
                rtnValue = false;
            }

            return rtnValue;
        }
    }
}
