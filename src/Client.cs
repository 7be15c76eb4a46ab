/*
 * Entry point that runs either a console agent mode, chosen by a single flag argument, or a
 * single-instance Windows Forms client; any other arguments end with exit code 2.
 */
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

static class Client {
    [STAThread]
    static int Main(string[] args) {
        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        // Agent modes switch console output to UTF-8 and return the agent's own exit code.
        if (args.Length == 1 && (args[0] == "--agent" || args[0] == "--check-adapter")) {
            Console.OutputEncoding = Encoding.UTF8;
            if (args[0] == "--check-adapter") return Agent.CheckAdapter();
            return Agent.Run();
        }
        if (args.Length != 0) return 2;
        bool createdNew;
        // The Local-scoped named mutex allows one client per session; a second launch shows a
        // notice and exits with 0.
        using (new Mutex(true, "Local\\DiagMost Client", out createdNew)) {
            if (!createdNew) {
                MessageBox.Show(Lang.T("DiagMost уже открыт.", "DiagMost is already open."));
                return 0;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new ClientWindow().RunWithUpdates();
            return 0;
        }
    }
}
