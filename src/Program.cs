using System;
using System.Windows.Forms;

namespace CLM20
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. With no argument it opens the Template
        /// Designer; a command word runs the one job it names and prints the result fields.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // With no arguments the program opens the window and prints nothing. Any argument
            // makes it a console run of exactly one command.
            if (args.Length == 0)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new TemplateDesigner());
                return;
            }

            try
            {
                // A missing required argument throws IndexOutOfRangeException. The catch below
                // reports it like any other failure.
                switch (args[0])
                {
                    case "cat":
                        CatSelection cs = new CatSelection();
                        cs.cat = args[1];
                        cs.selectCat();
                        Console.WriteLine(cs.cat + " " + cs.prefix);
                        break;

                    case "marker":
                        markit mk = new markit();
                        mk.cat = args[1];
                        mk.city = args[2];
                        mk.id = args[3];
                        mk.placeMarker();
                        break;

                    case "validate":
                        ValidateEmail ve = new ValidateEmail();
                        ve.PostUrl = args[1];
                        ve.CheckIt();
                        Console.WriteLine(ve.email);
                        break;

                    case "sms":
                        SendSMS sms = new SendSMS();
                        sms.mMsg = args[1];
                        sms.ssl = Ssl(args, 2);
                        sms.UseCredentials = Credentials(args, 2, out sms.usr, out sms.pwd);
                        sms.Send();
                        break;

                    case "testmail":
                        SendTestEmail tm = new SendTestEmail();
                        tm.smtp = args[1];
                        // A port that is not a whole number throws FormatException here, before
                        // any send is tried.
                        tm.port = int.Parse(args[2]);
                        tm.from = args[3];
                        tm.to = args[4];
                        tm.subject = args[5];
                        tm.message = args[6];
                        tm.ssl = Ssl(args, 7);
                        tm.UseCredentials = Credentials(args, 7, out tm.usr, out tm.pwd);
                        tm.Send();
                        break;

                    default:
                        throw new ArgumentException("Unknown command: " + args[0]);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Every failure ends with exit code 1, and MarkerTests checks for that code.
                Environment.Exit(1);
            }
        }

        // The word ssl, last after the required arguments, turns SSL on.
        static bool Ssl(string[] args, int first)
        {
            // The length test keeps a required argument from being read as the flag. For "sms
            // ssl", the length is 2 and first is 2, so "ssl" is the message.
            return args.Length > first && args[args.Length - 1] == "ssl";
        }

        // Two arguments after the required ones (before any ssl) are usr and pwd.
        static bool Credentials(string[] args, int first, out string usr, out string pwd)
        {
            // Only exactly two extra arguments count. For "sms hi bob pw ssl", 5 - 2 - 1 = 2, so
            // usr is "bob" and pwd is "pw". One or three extras give no credentials.
            bool given = args.Length - first - (Ssl(args, first) ? 1 : 0) == 2;
            usr = given ? args[first] : null;
            pwd = given ? args[first + 1] : null;
            return given;
        }
    }
}
