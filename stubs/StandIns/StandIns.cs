// Starts, for a user's run of customs.exe (README, Start), the stand-ins that the program reaches over http and runs
// until it is ended (Ctrl+C): the single window portal (stubs/SingleWindow) on 127.0.0.1:18090, serving the documents
// under the folder given (first argument; "portal" in the current folder where none), and the web folder of the
// server files (stubs/FileServer) on 127.0.0.1:18091, serving table serverfile of database customs.
using System;
using System.IO;
using System.Threading;
using MySqlConnector;

internal static class StandIns
{
    private static void Main(string[] args)
    {
        string portal = Directory.CreateDirectory(args.Length > 0 ? args[0] : "portal").FullName;
        using (new SingleWindow.SingleWindowPortal("http://127.0.0.1:18090/", portal))
        using (new FileServer.ServerFileSite("http://127.0.0.1:18091/", ServerFile))
        {
            Console.WriteLine("single window portal on http://127.0.0.1:18090/ (documents in " + portal + "), server files on http://127.0.0.1:18091/");
            Thread.Sleep(Timeout.Infinite);
        }
    }

    private static byte[] ServerFile(string folder, string name)
    {
        using (MySqlConnection connection = new MySqlConnection("Server=127.0.0.1;Database=customs;User ID=customs;Password=customs"))
        using (MySqlCommand command = new MySqlCommand("select content from serverfile where folder = @f and filename = @n", connection))
        {
            connection.Open();
            command.Parameters.AddWithValue("@f", folder);
            command.Parameters.AddWithValue("@n", name);
            return command.ExecuteScalar() as byte[];
        }
    }
}
