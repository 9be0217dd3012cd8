// Stands in for the SMS panel's SOAP web service, which can't be had here: a small in-memory
// replacement that answers the client's operations on HttpListener, for the tests and the example.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using SMSPanel.PMeliWebService.PMeliService;

namespace SmsWebService {
    public class SmsService {
        const string Ns = "http://webService/", SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        class Account { public string UserName, Password, Token, Line; public long Credit; public HashSet<string> UniqueIds = new HashSet<string>(); }

        class Sent { public long Id; public int Sid; public Account From; public string Mobile, Text; public bool IsFlash; public DateTime Time; }

        readonly List<Account> accounts;
        readonly List<Sent> sent = new List<Sent>();
        readonly HttpListener listener = new HttpListener();
        int lastSid;

        public SmsService(string accountsFile) {
            accounts = File.ReadAllLines(accountsFile)
                .Select(line => line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                .Where(f => f.Length == 5)
                .Select(f => new Account { UserName = f[0], Password = f[1], Token = f[2], Credit = long.Parse(f[3]), Line = f[4] })
                .ToList();
        }

        static void Main(string[] args) {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/";
            new SmsService(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt")).Start(prefix);
            Console.WriteLine("SMS web service listening on " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(string prefix) {
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => {
                try {
                    while (true) Answer(listener.GetContext());
                } catch (Exception) {
                    // GetContext throws once Stop has closed the listener.
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() {
            listener.Close();
        }

        // Reads <Op xmlns="http://webService/"> from the SOAP body, calls the method of that name with its
        // child elements as arguments, and writes <OpResponse><OpResult> back.
        void Answer(HttpListenerContext context) {
            try {
                XElement call = XDocument.Load(context.Request.InputStream).Descendants(XName.Get("Body", SoapNs)).Elements().First();
                string op = call.Name.LocalName;
                var method = GetType().GetMethod(op, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                object[] arguments = method.GetParameters().Select(p => new XmlSerializer(p.ParameterType, new XmlRootAttribute(p.Name) { Namespace = Ns })
                    .Deserialize(call.Element(XName.Get(p.Name, Ns)).CreateReader())).ToArray();
                object result;
                lock (sent) result = method.Invoke(this, arguments);
                context.Response.ContentType = "text/xml; charset=utf-8";
                using (var writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                    writer.WriteStartElement("s", "Envelope", SoapNs);
                    writer.WriteStartElement("s", "Body", SoapNs);
                    writer.WriteStartElement(op + "Response", Ns);
                    new XmlSerializer(method.ReturnType, new XmlRootAttribute(op + "Result") { Namespace = Ns }).Serialize(writer, result);
                    writer.WriteEndDocument();
                }
            } catch (Exception e) {
                Console.Error.WriteLine(e);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }

        Account ByPassword(string userName, string password) {
            return accounts.FirstOrDefault(a => a.UserName == userName && a.Password == password);
        }

        Account ByToken(string token) {
            return accounts.FirstOrDefault(a => a.Token == token);
        }

        // Checks a send in the order of the error codes, credit last; sends nothing unless all pass.
        SendResult Send(Account account, string text, string senderNumber, string[] mobiles, bool isFlash, string dateTime, string uniqueId) {
            DateTime time = DateTime.Now;
            int code = account == null ? -1
                : senderNumber != account.Line ? -3
                : string.IsNullOrEmpty(text) ? -4
                : mobiles == null || mobiles.All(string.IsNullOrEmpty) ? -5
                : dateTime != null && !DateTime.TryParse(dateTime, CultureInfo.InvariantCulture, DateTimeStyles.None, out time) ? -6
                : !string.IsNullOrEmpty(uniqueId) && account.UniqueIds.Contains(uniqueId) ? -7
                : account.Credit < mobiles.Length ? -2 : 0;
            if (code != 0) return new SendResult { ErrorCode = code };
            if (!string.IsNullOrEmpty(uniqueId)) account.UniqueIds.Add(uniqueId);
            account.Credit -= mobiles.Length;
            int sid = ++lastSid;
            var ids = mobiles.Select(mobile => {
                sent.Add(new Sent { Id = sent.Count + 1, Sid = sid, From = account, Mobile = mobile, Text = text, IsFlash = isFlash, Time = time });
                return (long)sent.Count;
            }).ToArray();
            return new SendResult { Sid = sid, Ids = ids };
        }

        static int SidOrError(SendResult result) {
            return result.ErrorCode != 0 ? result.ErrorCode : result.Sid;
        }

        static Result ToResult(SendResult result) {
            return new Result { Sid = result.Sid, Ids = result.Ids, ErrorCode = result.ErrorCode };
        }

        // 0 unknown (or not the asker's), 1 scheduled, 2 delivered, 3 failed.
        static byte StatusOf(Sent message, Account asker) {
            return message == null || (asker != null && message.From != asker) ? (byte)0
                : message.Time > DateTime.Now ? (byte)1
                : message.Mobile?.Length > 0 && message.Mobile.All(char.IsDigit) ? (byte)2 : (byte)3;
        }

        Sent ById(long id) {
            return id > 0 && id <= sent.Count ? sent[(int)(id - 1)] : null;
        }

        // The statuses of a send in recipient order, or -1 / -8.
        byte[] BySid(Account account, int sid, out int errorCode) {
            var statuses = sent.Where(m => m.Sid == sid && m.From == account).Select(m => StatusOf(m, account)).ToArray();
            errorCode = account == null ? -1 : statuses.Length == 0 ? -8 : 0;
            return errorCode == 0 ? statuses : null;
        }

        long GetCredit(string userName, string password) {
            return ByPassword(userName, password)?.Credit ?? -1;
        }

        int SendOne(string userName, string password, string text, string senderNumber, string mobile, bool isFlash) {
            return SidOrError(Send(ByPassword(userName, password), text, senderNumber, new[] { mobile }, isFlash, null, null));
        }

        int SendBulk(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash) {
            return SidOrError(Send(ByPassword(userName, password), text, senderNumber, mobile, isFlash, null, null));
        }

        int SendOneSchedule(string userName, string password, string text, string senderNumber, string mobile, bool isFlash, string dateTime) {
            return SidOrError(Send(ByPassword(userName, password), text, senderNumber, new[] { mobile }, isFlash, dateTime, null));
        }

        SendResult SendBulk2(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash) {
            return Send(ByPassword(userName, password), text, senderNumber, mobile, isFlash, null, null);
        }

        SendResult SendBulk2Schedule(string userName, string password, string text, string senderNumber, string[] mobile, bool isFlash, string dateTime) {
            return Send(ByPassword(userName, password), text, senderNumber, mobile, isFlash, dateTime, null);
        }

        ReceivedMessage GetInbox(string userName, string password, string senderNumber, int count) {
            var account = ByPassword(userName, password);
            if (account == null || senderNumber != account.Line) return new ReceivedMessage { ErrorCode = account == null ? -1 : -3 };
            return new ReceivedMessage {
                Messagees = sent.Where(m => m.Mobile == account.Line && !m.IsFlash && StatusOf(m, null) == 2)
                    .OrderByDescending(m => m.Time).ThenByDescending(m => m.Id).Take(count)
                    .Select(m => new Message { Id = (int)m.Id, SenderNumber = account.Line, Mobile = m.From.Line, Text = m.Text, Date = m.Time })
                    .ToArray()
            };
        }

        DeliveryResult GetStatusesBySid(string userName, string password, int sid) {
            var statuses = BySid(ByPassword(userName, password), sid, out int errorCode);
            return new DeliveryResult { Statuses = statuses, ErrorCode = errorCode };
        }

        byte GetStatus(long id) {
            return StatusOf(ById(id), null);
        }

        string Error(int errorCode) {
            switch (errorCode) {
                case 0: return "Done.";
                case -1: return "Wrong user name, password or token.";
                case -2: return "Not enough credit.";
                case -3: return "The sender number is not the account's line.";
                case -4: return "The text is empty.";
                case -5: return "There is no recipient.";
                case -6: return "The date and time can't be read.";
                case -7: return "This unique id was used before.";
                case -8: return "There is no such sid for this account.";
                default: return "Unknown error code " + errorCode + ".";
            }
        }

        string Status(byte status) {
            switch (status) {
                case 0: return "Unknown message.";
                case 1: return "Scheduled.";
                case 2: return "Delivered.";
                case 3: return "Failed.";
                default: return "Unknown status " + status + ".";
            }
        }

        Result SendBulkToken(string token, string text, string senderNumber, string[] mobiles, string uniqueId) {
            return ToResult(Send(ByToken(token), text, senderNumber, mobiles, false, null, uniqueId));
        }

        Result SendOneToken(string token, string text, string senderNumber, string mobile, string uniqueId) {
            return ToResult(Send(ByToken(token), text, senderNumber, new[] { mobile }, false, null, uniqueId));
        }

        StatusModel GetDeliveryToken(string token, long[] id) {
            var account = ByToken(token);
            if (account == null) return new StatusModel { ErrorCode = -1 };
            return new StatusModel { Statuses = id.Select(i => StatusOf(ById(i), account)).ToArray() };
        }

        DeliveryResultModel GetDeliveryBySidToken(string token, int sid) {
            var statuses = BySid(ByToken(token), sid, out int errorCode);
            return new DeliveryResultModel { Statuses = statuses, ErrorCode = errorCode };
        }

        CreditModel GetCreditToken(string token) {
            var account = ByToken(token);
            return new CreditModel { Credit = account?.Credit ?? 0, ErrorCode = account == null ? -1 : 0 };
        }
    }
}
