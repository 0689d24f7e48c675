namespace IXVINIX
{
    using System.Runtime.InteropServices;
    using Microsoft.VisualBasic;
    /// <summary>
    /// Simple COM wrapper for the .NET System.Guid type.
    /// </summary>
    [Guid(GuidStringWrapper.ClassId)]
    [ComClass(GuidStringWrapper.ClassId, GuidStringWrapper.InterfaceId, GuidStringWrapper.EventsId)]
    [ClassInterface(ClassInterfaceType.None)]
    public class GuidStringWrapper : GuidStringWrapper._GuidToString
    {
        #region "COM GUIDs"
        // These  GUIDs provide the COM identity for this class 
        // and its COM interfaces. If you change them, existing 
        // clients will no longer be able to access the class.
        public const string ClassId = "8d9b7c29-b458-4439-ae3c-366f88addd40";
        /// <summary>
        /// The interface GUID is also applied to _GuidToString below, so the constant and the
        /// interface always stay in step.
        /// </summary>
        public const string InterfaceId = "3637be28-2fc0-4a6f-86ed-851ca4dae3b7";
        public const string EventsId = "30912538-f7c5-43e6-b288-282df909974f";
        #endregion

        /// <summary>
        /// Provides version information for the COM object
        /// </summary>
        /// <returns>A string with version info</returns>
        public string VersionInfo()
        {
            // you can change the content of the string in newer versions of this COM object:
            return "This COM object is a simple wrapper for the .NET System.Guid type.\r\n" +
                "Version 1.0.0.0\r\n(c)20101008.Sam Sample.\r\n" +
                "\r\nUsage: strGuid = obj.GuidToString(specifier)" +
                "\r\n\r\nAllowed specifiers: \"\", \"D\", \"N\", \"B\", \"P\", \"X\".";
        }
        /// <summary>
        /// Converts a new .NET System.Guid instance to a string with a specific format
        /// </summary>
        /// <param name="strFormat">
        /// A single-character format specifier that specifies the format of the returned string as described by the .NET ToString() method.
        /// The value of this parameter is either null, "", "N", "D", "P", "B", or "X". 
        /// </param>
        /// <returns>A newly generated Guid value as a string in the requested format.</returns>
        /// <remarks>
        /// The format of the Guid value is described under .NET ToString().
        /// </remarks>
        public string GuidToString(string strFormat = "")
        {
            // Guid.ToString treats a null or empty format the same as "D". Any other value,
            // including a multi-character one, throws FormatException, and that
            // failure reaches the COM caller as an error.
            return System.Guid.NewGuid().ToString(strFormat);
        }
        /// <summary>
        /// Version info and member function:
        /// Visible in COM environment only.
        /// </summary>
        [ComVisible(true)]
        [Guid(GuidStringWrapper.InterfaceId)]
        public interface _GuidToString
        {
            /// <summary>
            /// Late-bound callers such as scripting hosts invoke members through these DispIds.
            /// Renumbering them, or reusing a number, breaks existing clients just as changing the
            /// GUIDs would.
            /// </summary>
            [DispId(1)]
            string VersionInfo();
            /// <summary>
            /// Scripting callers can omit the argument because of the empty default, and the call
            /// then yields the "D" layout.
            /// </summary>
            [DispId(2)]
            string GuidToString(string strFormat = "");
        }
    }
}
