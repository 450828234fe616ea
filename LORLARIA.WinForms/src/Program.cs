using System;
using System.IO;
using System.Windows.Forms;

namespace LORLARIA.WinForms
{
    static class Program
    {
        /// <summary>
        /// The admin client: the environment over the configuration beside the program, the login,
        /// then the main window until it closes, and the logout that closes the session.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string directory = Path.GetDirectoryName(Application.ExecutablePath);
            Environment environment = new Environment(directory, Environment.LoadConfig(directory));

            using (LoginWindow login = new LoginWindow(environment))
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            Application.Run(new MainWindow(environment));
            environment.Logout();
        }
    }
}
