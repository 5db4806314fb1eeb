// Stand-in for the dreamlo leaderboard web service: one board in memory, on 127.0.0.1 only. It answers
// requests made to it directly or through it as an HTTP proxy (http_proxy=http://127.0.0.1:PORT).
using System.Net;
using System.Net.Sockets;
using System.Text;

public static class Dreamlo
{
    public static void Main(string[] args)
    {
        var listener = new TcpListener(IPAddress.Loopback, args.Length > 0 ? int.Parse(args[0]) : 8085);
        listener.Start();
        Console.WriteLine("dreamlo stand-in on " + listener.LocalEndpoint);
        Serve(listener);
    }

    // GET .../lb/CODE/add-pipe/NAME/SCORE keeps each name's highest score; it and GET .../lb/CODE/pipe
    // answer with the board, one "name|score" a line, highest first.
    public static void Serve(TcpListener listener)
    {
        var board = new Dictionary<string, int>();
        while (true)
        {
            using var client = listener.AcceptTcpClient();
            var stream = client.GetStream();
            var reader = new StreamReader(stream);
            var request = (reader.ReadLine() ?? string.Empty).Split(' ');
            while (!string.IsNullOrEmpty(reader.ReadLine())) { }
            var path = request.Length > 1 ? request[1].Split("/lb/").Last().Split('/') : new string[0];
            var found = path.Length == 2 && path[1] == "pipe";
            if (path.Length == 4 && path[1] == "add-pipe" && int.TryParse(path[3], out int score))
            {
                var name = Uri.UnescapeDataString(path[2]);
                board[name] = board.TryGetValue(name, out int best) && best > score ? best : score;
                found = true;
            }
            var body = Encoding.UTF8.GetBytes(found ? string.Concat(board.OrderByDescending(row => row.Value).Select(row => row.Key + "|" + row.Value + "\n")) : "not found");
            stream.Write(Encoding.ASCII.GetBytes((found ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found")
                + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n"));
            stream.Write(body);
        }
    }
}
