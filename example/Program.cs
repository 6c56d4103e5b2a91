/*
 * Parses six command-line arguments into a component, two unsigned numbers and three strings, then
 * creates a help manager, initialises it with the component and calls each of its other members
 * once, printing the version it reports. Any exception is caught, its message is printed and the
 * program returns 1; it returns 0 only when every call returns.
 */
namespace NorroRia.Example
{
    /// <summary>
    /// Runs every member of the help manager once for the component and files on the command line.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The six arguments are taken by position: component, help command, data, help file,
            // URL and phone list file.
            if (args.Length != 6)
            {
                global::System.Console.WriteLine("usage: Example component helpCommand data helpFile url phoneListFile");
                return 1;
            }
            try
            {
                global::NorroRia.UPSHELP_COMPONENT_NAME component = (global::NorroRia.UPSHELP_COMPONENT_NAME)global::System.Enum.Parse(typeof(global::NorroRia.UPSHELP_COMPONENT_NAME), args[0]);
                // Enum.Parse also accepts numeric text, so a number with no named member, such as
                // "99", parses without error; this check rejects it.
                if (!global::System.Enum.IsDefined(typeof(global::NorroRia.UPSHELP_COMPONENT_NAME), component))
                {
                    throw new global::System.ArgumentException("Unknown component: " + args[0]);
                }
                // uint.Parse throws on text such as "-1" or "4294967296", which the catch below
                // turns into exit code 1.
                uint uCommand = uint.Parse(args[1]);
                uint dwData = uint.Parse(args[2]);
                global::NorroRia.DALSALORHelpManager helpManager = new global::NorroRia.DALSALORHelpManager();
                helpManager.Init(component);
                string sVersion;
                helpManager.GetVersion(out sVersion);
                global::System.Console.WriteLine("Help manager version: " + sVersion);
                helpManager.ShowWebHelp(0, uCommand, dwData);
                helpManager.ShowLocalHelp(0, args[3], uCommand, dwData);
                helpManager.GoToHelpURL(0, args[4]);
                helpManager.UpdatePhoneList(args[5]);
                helpManager.ReInit();
                helpManager.Disconnect();
                return 0;
            }
            catch (global::System.Exception e)
            {
                global::System.Console.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
