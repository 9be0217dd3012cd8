// Sends a text to one or more mobiles through the client of App.config's WebServiceSoap endpoint,
// and prints the credit, each message id with the text of its status, and the credit again.
using System;
using System.Linq;
using SMSPanel.PMeliWebService.PMeliService;

static class Program {
    static int Main(string[] args) {
        if (args.Length < 5) {
            Console.Error.WriteLine("usage: mono Example.exe userName password senderNumber text mobile...");
            return 2;
        }
        var client = new WebServiceSoapClient();
        long credit = client.GetCredit(args[0], args[1]);
        if (credit < 0) return Fail(client, (int)credit);
        Console.WriteLine("credit: " + credit);
        var sent = client.SendBulk2(args[0], args[1], args[3], args[2], args.Skip(4).ToArray(), false);
        if (sent.ErrorCode != 0) return Fail(client, sent.ErrorCode);
        foreach (long id in sent.Ids) Console.WriteLine(id + ": " + client.Status(client.GetStatus(id)));
        Console.WriteLine("credit: " + client.GetCredit(args[0], args[1]));
        return 0;
    }

    static int Fail(WebServiceSoapClient client, int errorCode) {
        Console.Error.WriteLine(client.Error(errorCode));
        return 1;
    }
}
