/*
 * Opens a TCP connection to the host:port given in the CLIENT_ADAPTER environment variable and
 * relays console lines over it. Any failure, such as a missing or malformed variable or a refused
 * connection, prints a message and yields null, which becomes exit code 1.
 */
using System;
using System.IO;
using System.Net.Sockets;

static class Agent {
    static TcpClient Connect() {
        try {
            var a = Environment.GetEnvironmentVariable("CLIENT_ADAPTER").Split(':');
            return new TcpClient(a[0], int.Parse(a[1]));
        } catch {
            Console.WriteLine(Lang.T("Адаптер не найден.", "Adapter not found."));
            return null;
        }
    }

    internal static int CheckAdapter() {
        using (var c = Connect()) return c == null ? 1 : 0;
    }

    internal static int Run() {
        using (var c = Connect()) {
            if (c == null) return 1;
            var r = new StreamReader(c.GetStream());
            var w = new StreamWriter(c.GetStream()) { AutoFlush = true };
            for (string line; (line = Console.ReadLine()) != null; ) {
                w.WriteLine(line);
                // Waits for exactly one reply line per sent line before reading more input.
                Console.WriteLine(r.ReadLine());
            }
            return 0;
        }
    }
}
