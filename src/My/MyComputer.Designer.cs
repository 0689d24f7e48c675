namespace IXVINIX.My
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCode("MyTemplate", "10.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer
    {
        /// <summary>
        /// Creates the object as a new instance of the class <see cref = "Microsoft.VisualBasic.Devices.Computer" />
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden]
        public MyComputer()
            : base()
        {
        }
    }
}
