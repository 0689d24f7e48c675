/*
 * Tests the wrapper the way a late-bound COM client uses it: it is made by ProgID and every member
 * is reached through CallByName. xUnit builds a fresh class instance for each test, so each test
 * gets its own wrapper. The tests check the version and usage text, the GUID layouts per
 * specifier, how a refused specifier surfaces, and the fixed COM identity.
 */
namespace IXVINIX.Tests
{
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualBasic;
    using Xunit;

    public class GuidStringWrapperTests
    {
        // Created and called as a COM client does: by ProgID, late-bound.
        private readonly object obj = Interaction.CreateObject("IXVINIX.GuidStringWrapper");

        /// <summary>
        /// With no extra arguments, args is an empty array, so the member is invoked with no
        /// arguments.
        /// </summary>
        private object Call(string member, params object[] args)
        {
            return Interaction.CallByName(obj, member, CallType.Method, args);
        }

        [Fact]
        public void VersionInfoGivesVersionAndUsage()
        {
            string text = (string)Call("VersionInfo");
            Assert.Contains("Version 1.0.0.0", text);
            Assert.Contains("Usage: strGuid = obj.GuidToString(specifier)", text);
            Assert.Contains("Allowed specifiers: \"\", \"D\", \"N\", \"B\", \"P\", \"X\".", text);
        }

        [Fact]
        public void GuidToStringGivesNewGuidInEachLayout()
        {
            // ParseExact throws unless the text matches "D" exactly, so both an omitted and an
            // empty specifier must yield the hyphenated layout.
            Guid.ParseExact((string)Call("GuidToString"), "D");
            Guid.ParseExact((string)Call("GuidToString", ""), "D");
            foreach (string specifier in new[] { "D", "N", "B", "P", "X" })
            {
                Guid.ParseExact((string)Call("GuidToString", specifier), specifier);
            }
            // Two separate calls must differ, so each call makes a new GUID rather than reusing
            // one.
            Assert.NotEqual(Call("GuidToString"), Call("GuidToString"));
        }

        [Fact]
        public void RefusedSpecifierReachesCallerAsFormatException()
        {
            foreach (string specifier in new[] { "Z", "DD" })
            {
                Exception ex = Record.Exception(() => Call("GuidToString", specifier));
                // CallByName may wrap the member's exception, so the inner one is checked when
                // present.
                Assert.IsType<FormatException>(ex.InnerException ?? ex);
            }
        }

        [Fact]
        public void ComIdentityStays()
        {
            Type type = typeof(GuidStringWrapper);
            Type dispatch = typeof(GuidStringWrapper._GuidToString);
            Assert.Equal("IXVINIX.GuidStringWrapper", Marshal.GenerateProgIdForType(type));
            // The public ClassId and InterfaceId constants must equal the GUIDs the types actually
            // carry.
            Assert.Equal(new Guid(GuidStringWrapper.ClassId), type.GUID);
            Assert.Equal(new Guid(GuidStringWrapper.InterfaceId), dispatch.GUID);
            // Late-bound callers can bind by these DispIds, so renumbering them fails here.
            Assert.Equal(1, ((DispIdAttribute)Attribute.GetCustomAttribute(dispatch.GetMethod("VersionInfo"), typeof(DispIdAttribute))).Value);
            Assert.Equal(2, ((DispIdAttribute)Attribute.GetCustomAttribute(dispatch.GetMethod("GuidToString"), typeof(DispIdAttribute))).Value);
        }
    }
}
