/*
 * Each test sets NORRORIA_HELP_LOG to a fresh temporary file, runs some calls on a help manager
 * and then compares that file's lines with the expected text, one line per call. In the expected
 * lines the component appears first: it is component=0 when no Init came first, and the value
 * given to Init in every later call.
 */
namespace NorroRia.Tests
{
    /// <summary>
    /// Calls the help manager as its callers do and reads what the stand-in in stubs/ received from
    /// the file that NORRORIA_HELP_LOG names.
    /// </summary>
    public class HelpManagerTests
    {
        /// <summary>
        /// Returns the file's lines once calls has run. The generic form lets the same helper take
        /// a DALSALORHelpManagerClass as well as a DALSALORHelpManager.
        /// </summary>
        private static string[] Received<T>(T helpManager, global::System.Action<T> calls)
        {
            string log = global::System.IO.Path.GetTempFileName();
            try
            {
                // The variable is set before calls runs, so the path is already set when the first
                // member is invoked.
                global::System.Environment.SetEnvironmentVariable("NORRORIA_HELP_LOG", log);
                calls(helpManager);
                return global::System.IO.File.ReadAllLines(log);
            }
            finally
            {
                // This runs even when calls throws, so the temporary file is removed and the
                // exception still reaches the test; FailedHResultReachesTheCallerAsAnException
                // depends on this.
                global::System.IO.File.Delete(log);
            }
        }

        private static string[] Received(global::System.Action<global::NorroRia.DALSALORHelpManager> calls)
        {
            return Received(new global::NorroRia.DALSALORHelpManager(), calls);
        }

        [global::Xunit.Fact]
        public void InitGivesTheComponentNumber()
        {
            string[] lines = Received(h => h.Init(global::NorroRia.UPSHELP_COMPONENT_NAME.UPSHELP_COMP_RECONCILER));
            global::Xunit.Assert.Equal(new[] { "Init component=1001" }, lines);
        }

        [global::Xunit.Fact]
        public void ShowWebHelpPassesParentCommandAndUnsignedData()
        {
            string[] lines = Received(h =>
            {
                h.Init(global::NorroRia.UPSHELP_COMPONENT_NAME.UPSHELP_COMP_CCC);
                h.ShowWebHelp(7, 3, 4000000000u);
            });
            global::Xunit.Assert.Equal("ShowWebHelp component=1002 hParent=7 uCommand=3 dwData=4000000000", lines[1]);
        }

        [global::Xunit.Fact]
        public void ShowLocalHelpPassesTheHelpFileAndBothNumbers()
        {
            string helpFile = global::System.IO.Path.GetTempFileName();
            // There is no Init here, so the expected line carries component=0. The help file
            // exists because GetTempFileName creates it, unlike the missing path in the failure
            // test.
            string[] lines = Received(h => h.ShowLocalHelp(9, helpFile, 2, 5));
            global::System.IO.File.Delete(helpFile);
            global::Xunit.Assert.Equal("ShowLocalHelp component=0 hParent=9 file=" + helpFile + " uCommand=2 dwData=5", lines[0]);
        }

        [global::Xunit.Fact]
        public void GoToHelpURLPassesTheURLIntact()
        {
            // Non-ASCII letters, the euro sign, an emoji outside the Basic Multilingual Plane, a
            // space, & and # must all come back unchanged.
            string url = "http://localhost/hilfe/Übersicht.htm?topic=a&b=€ 😀#x";
            string[] lines = Received(h => h.GoToHelpURL(4, url));
            global::Xunit.Assert.Equal("GoToHelpURL component=0 hParent=4 url=" + url, lines[0]);
        }

        [global::Xunit.Fact]
        public void GetVersionReturnsTheComponentsVersion()
        {
            string sVersion = null;
            string[] lines = Received(h => h.GetVersion(out sVersion));
            // A non-empty version is required, so the comparison below cannot pass on an empty
            // value alone.
            global::Xunit.Assert.False(string.IsNullOrEmpty(sVersion));
            global::Xunit.Assert.Equal("GetVersion component=0 version=" + sVersion, lines[0]);
        }

        [global::Xunit.Fact]
        public void UpdatePhoneListPassesTheFileName()
        {
            string phoneList = global::System.IO.Path.GetTempFileName();
            string[] lines = Received(h => h.UpdatePhoneList(phoneList));
            global::System.IO.File.Delete(phoneList);
            global::Xunit.Assert.Equal("UpdatePhoneList component=0 file=" + phoneList, lines[0]);
        }

        [global::Xunit.Fact]
        public void ReInitKeepsTheComponentThenDisconnectIsReceived()
        {
            string[] lines = Received(h =>
            {
                h.Init(global::NorroRia.UPSHELP_COMPONENT_NAME.UPSHELP_COMP_FOSS);
                h.ReInit();
                h.Disconnect();
            });
            // ReInit and Disconnect both log 1003, the component given to Init, which shows that
            // neither call changes it.
            global::Xunit.Assert.Equal(new[] { "Init component=1003", "ReInit component=1003", "Disconnect component=1003" }, lines);
        }

        [global::Xunit.Fact]
        public void FailedHResultReachesTheCallerAsAnException()
        {
            // A fresh GUID name in the temp folder gives a path that does not exist, so the call
            // is expected to fail with FileNotFoundException.
            string missing = global::System.IO.Path.Combine(global::System.IO.Path.GetTempPath(), global::System.Guid.NewGuid().ToString());
            global::Xunit.Assert.Throws<global::System.IO.FileNotFoundException>(() => Received(h => h.ShowLocalHelp(0, missing, 1, 1)));
        }

        [global::Xunit.Fact]
        public void CallThroughTheClassReachesTheSameMember()
        {
            string[] lines = Received(new global::NorroRia.DALSALORHelpManagerClass(), h =>
            {
                h.Init(global::NorroRia.UPSHELP_COMPONENT_NAME.UPSHELP_COMP_SIWizard);
                h.ShowWebHelp(1, 2, 3);
            });
            global::Xunit.Assert.Equal(new[] { "Init component=1005", "ShowWebHelp component=1005 hParent=1 uCommand=2 dwData=3" }, lines);
        }
    }
}
