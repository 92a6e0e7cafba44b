// Stand-in for the vendor's website (Info.getWebsite()), which cannot be reached from here. It
// listens on 127.0.0.1 on the port it is given, and the program reaches it through the proxy
// setting http_proxy=http://127.0.0.1:PORT. It answers two requests:
//   /catalog/register.php?product_id=ID&name=NAME&code=CODE  always "invalid": the licence server's
//                                                            stand-in refuses every registration
//   /catalog/version.php?product_id=ID                       the newest version of that product,
//                                                            from the table it is started with;
//                                                            404 for a product not in it
// Start: mono VendorSite.exe PORT [PRODUCT=VERSION ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public class VendorSite
{
    private TcpListener listener;
    private Dictionary<String, String> versions = new Dictionary<String, String>();

    /**
     * @param int port - the port to listen on, 0 for any free one
     * @param String[] table - the newest version of each product, as PRODUCT=VERSION
     */
    public VendorSite(int port, String[] table)
    {
        foreach (String entry in table)
        {
            String[] pair = entry.Split('=');
            versions[pair[0]] = pair[1];
        }
        listener = new TcpListener(IPAddress.Loopback, port);
    }

    /**
     * This function starts answering requests in the background.
     *
     * @return int - the port listened on
     */
    public int start()
    {
        listener.Start();
        Thread thread = new Thread(serve);
        thread.IsBackground = true;
        thread.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    public void stop()
    {
        listener.Stop();
    }

    private void serve()
    {
        while (true)
        {
            TcpClient client;
            try
            {
                client = listener.AcceptTcpClient();
            }
            catch (Exception)
            {
                return;
            }
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                String requestLine = reader.ReadLine() ?? "";
                while (!String.IsNullOrEmpty(reader.ReadLine()))
                {
                }
                int status;
                String body = answer(requestLine, out status);
                byte[] response = Encoding.ASCII.GetBytes("HTTP/1.0 " + status + (status == 200 ? " OK" : " Not Found")
                    + "\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n" + body);
                stream.Write(response, 0, response.Length);
            }
        }
    }

    /**
     * @param String requestLine - such as GET http://host/catalog/version.php?product_id=3 HTTP/1.1
     * @return String - the body of the answer, with its status
     */
    private String answer(String requestLine, out int status)
    {
        String[] parts = requestLine.Split(' ');
        Uri uri = new Uri(new Uri("http://localhost/"), parts.Length > 1 ? parts[1] : "/");
        String product = "";
        foreach (String parameter in uri.Query.TrimStart('?').Split('&'))
        {
            if (parameter.StartsWith("product_id="))
            {
                product = Uri.UnescapeDataString(parameter.Substring(11));
            }
        }
        status = 200;
        if (uri.AbsolutePath.Equals("/catalog/register.php"))
        {
            return "invalid";
        }
        if (uri.AbsolutePath.Equals("/catalog/version.php") && versions.ContainsKey(product))
        {
            return versions[product];
        }
        status = 404;
        return "Not found";
    }

    public static void Main(String[] args)
    {
        String[] table = new String[args.Length - 1];
        Array.Copy(args, 1, table, 0, table.Length);
        int port = new VendorSite(Int32.Parse(args[0]), table).start();
        Console.WriteLine("Vendor site stand-in listening on 127.0.0.1:" + port);
        Thread.Sleep(Timeout.Infinite);
    }
}
