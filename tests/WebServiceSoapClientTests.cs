/*
 * Tests the WebServiceSoapClient against an in-memory SmsService, checking results, credits,
 * statuses and error codes. Each test gets a fresh instance, because xUnit constructs the class
 * for every test. The constructor writes a new accounts file, starts the service on a free
 * loopback port and points a client at it, so ids, sids and credits start from scratch in each
 * test. Dispose aborts the client and closes the listener, which ends the service's answering
 * thread. Expected numbers come from the service's rules: sids and message ids count up from 1,
 * and each recipient costs one credit.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using SMSPanel.PMeliWebService.PMeliService;
using SmsWebService;
using Xunit;

public class WebServiceSoapClientTests : IDisposable {
    const string Ali = "ali", AliPass = "pass-a", AliToken = "token-a", AliLine = "1001", SaraLine = "2002";
    readonly SmsService service;
    readonly WebServiceSoapClient client;
    readonly string url;

    public WebServiceSoapClientTests() {
        string accounts = Path.GetTempFileName();
        // Only lines that are left with exactly five fields after the text from '#' is cut off
        // become accounts. So the header line is dropped, and sara's trailing note is stripped.
        File.WriteAllText(accounts, "# user password token credit line\nali pass-a token-a 10 1001\nsara pass-s token-s 3 2002 # short of credit\n");
        // Binding to port 0 makes the system pick a free port. The probe is stopped at once so
        // that the HttpListener can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        service = new SmsService(accounts);
        service.Start(url);
        // This client's binding and address are given in code, not read from App.config.
        client = new WebServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(url));
    }

    public void Dispose() {
        // Abort closes the channel at once, without a graceful close.
        client.Abort();
        service.Stop();
    }

    [Fact]
    public void GetCreditGivesTheAccountsCredit() {
        Assert.Equal(10, client.GetCredit(Ali, AliPass));
    }

    [Fact]
    public void AClientFromTheAppConfigCallsTheService() {
        // This client uses the App.config endpoint named WebServiceSoap, with its address replaced
        // by the test's url.
        Assert.Equal(10, new WebServiceSoapClient("WebServiceSoap", url).GetCredit(Ali, AliPass));
    }

    [Fact]
    public void SendOneGivesASidAndCostsOneCredit() {
        // The sid counter starts at 0 and is incremented before use, so the first send gets sid 1.
        Assert.Equal(1, client.SendOne(Ali, AliPass, "hi", AliLine, "0912", false));
        Assert.Equal(9, client.GetCredit(Ali, AliPass));
    }

    [Fact]
    public void SendBulkCostsACreditARecipient() {
        client.SendOne(Ali, AliPass, "hi", AliLine, "0912", false);
        // The earlier SendOne took sid 1 and one credit, so this send gets sid 2. The credit is
        // then 10 - 1 - 2 = 7.
        Assert.Equal(2, client.SendBulk(Ali, AliPass, "hi", AliLine, new[] { "0912", "0913" }, false));
        Assert.Equal(7, client.GetCredit(Ali, AliPass));
    }

    [Fact]
    public void SendOneScheduleGivesASid() {
        Assert.Equal(1, client.SendOneSchedule(Ali, AliPass, "hi", AliLine, "0912", false, "2099-12-24 10:30"));
    }

    [Fact]
    public void SendBulk2GivesAnIdARecipient() {
        var result = client.SendBulk2(Ali, AliPass, "hi", AliLine, new[] { "0912", "0913" }, false);
        // Message ids are 1-based positions in the service's list of sent messages, so the two
        // recipients get ids 1 and 2.
        Assert.Equal(new long[] { 0, 1, 1, 2 }, new long[] { result.ErrorCode, result.Sid, result.Ids[0], result.Ids[1] });
    }

    [Fact]
    public void SendBulk2ScheduleSchedulesEveryRecipient() {
        var result = client.SendBulk2Schedule(Ali, AliPass, "hi", AliLine, new[] { "0912", "0913" }, false, "2099-12-24 10:30");
        // The 2099 time is later than now, so both recipients report status 1 (scheduled).
        Assert.Equal(new byte[] { 1, 1 }, client.GetStatusesBySid(Ali, AliPass, result.Sid).Statuses);
    }

    [Fact]
    public void GetInboxGivesTheNewestMessagesToTheLine() {
        // The 2020 time is already past, so this message counts as delivered and can appear in the
        // inbox. It gets id 1, and the later send gets id 2.
        client.SendOneSchedule(Ali, AliPass, "older", AliLine, SaraLine, false, "2020-01-01 08:00");
        client.SendOne(Ali, AliPass, "newer", AliLine, SaraLine, false);
        var inbox = client.GetInbox("sara", "pass-s", SaraLine, 1);
        Assert.Equal(0, inbox.ErrorCode);
        var message = Assert.Single(inbox.Messagees);
        // The inbox puts the newest message first, and the count of 1 keeps only id 2.
        // Message.Mobile holds the sender's line, not the recipient's.
        Assert.Equal(new object[] { 2, SaraLine, AliLine, "newer" }, new object[] { message.Id, message.SenderNumber, message.Mobile, message.Text });
    }

    [Fact]
    public void GetStatusesBySidTellsDeliveredFromFailed() {
        // A mobile that is not all digits gets status 3 (failed). An all-digit mobile gets status
        // 2 (delivered).
        int sid = client.SendBulk(Ali, AliPass, "hi", AliLine, new[] { "0912", "not a number" }, false);
        var result = client.GetStatusesBySid(Ali, AliPass, sid);
        Assert.Equal(new byte[] { 2, 3 }, result.Statuses);
        Assert.Equal(0, result.ErrorCode);
    }

    [Fact]
    public void GetStatusGivesTheStatusOfAnId() {
        client.SendOne(Ali, AliPass, "hi", AliLine, "0912", false);
        Assert.Equal(2, client.GetStatus(1));
        // No message has id 2 yet, so its status is 0 (unknown).
        Assert.Equal(0, client.GetStatus(2));
    }

    [Fact]
    public void ErrorAndStatusGiveTexts() {
        Assert.Contains("credit", client.Error(-2));
        // Codes with no case of their own fall to the default text.
        Assert.Contains("Unknown", client.Error(-99));
        Assert.Equal("Delivered.", client.Status(2));
        Assert.Contains("Unknown", client.Status(9));
    }

    [Fact]
    public void SendBulkTokenGivesAnIdARecipient() {
        var result = client.SendBulkToken(AliToken, "hi", AliLine, new[] { "0912", "0913" }, "u1");
        Assert.Equal(new long[] { 0, 1, 1, 2 }, new long[] { result.ErrorCode, result.Sid, result.Ids[0], result.Ids[1] });
    }

    [Fact]
    public void SendOneTokenGivesOneId() {
        var result = client.SendOneToken(AliToken, "hi", AliLine, "0912", "");
        Assert.Equal(new long[] { 0, 1, 1 }, new long[] { result.ErrorCode, result.Sid, Assert.Single(result.Ids) });
    }

    [Fact]
    public void GetDeliveryTokenGivesStatusesInTheOrderAsked() {
        // This send gives ali ids 1 ("0912", delivered) and 2 ("x", failed). Sara's send then
        // takes id 3.
        client.SendBulk(Ali, AliPass, "hi", AliLine, new[] { "0912", "x" }, false);
        client.SendOne("sara", "pass-s", "hi", SaraLine, "0912", false);
        var result = client.GetDeliveryToken(AliToken, new long[] { 2, 1, 3, 9 });
        // Statuses come back in the order asked: id 3 is sara's, so ali's token sees 0, and id 9
        // does not exist, so it also gives 0.
        Assert.Equal(new byte[] { 3, 2, 0, 0 }, result.Statuses);
    }

    [Fact]
    public void GetDeliveryBySidTokenGivesTheStatusesOfASend() {
        var sent = client.SendBulkToken(AliToken, "hi", AliLine, new[] { "0912", "0913" }, "");
        Assert.Equal(new byte[] { 2, 2 }, client.GetDeliveryBySidToken(AliToken, sent.Sid).Statuses);
    }

    [Fact]
    public void GetCreditTokenGivesTheCredit() {
        var result = client.GetCreditToken(AliToken);
        Assert.Equal(new long[] { 10, 0 }, new long[] { result.Credit, result.ErrorCode });
    }

    [Fact]
    public void WrongCredentialsAreRefused() {
        Assert.Equal(-1, client.GetCredit(Ali, "wrong"));
        Assert.Equal(-1, client.SendOne("nobody", AliPass, "hi", AliLine, "0912", false));
        Assert.Equal(-1, client.GetInbox(Ali, "wrong", AliLine, 5).ErrorCode);
        Assert.Equal(-1, client.GetCreditToken("wrong").ErrorCode);
        Assert.Equal(-1, client.SendOneToken("wrong", "hi", AliLine, "0912", "").ErrorCode);
        // None of the refused calls charged anything, so ali still has all 10 credit.
        Assert.Equal(10, client.GetCredit(Ali, AliPass));
    }

    [Fact]
    public void ShortCreditSendsNothing() {
        // Four recipients need 4 credit and sara has 3. The send is refused before anything is
        // charged or recorded, so id 1 does not exist.
        Assert.Equal(-2, client.SendBulk2("sara", "pass-s", "hi", SaraLine, new[] { "1", "2", "3", "4" }, false).ErrorCode);
        Assert.Equal(3, client.GetCredit("sara", "pass-s"));
        Assert.Equal(0, client.GetStatus(1));
    }

    [Fact]
    public void SendsAreCheckedInTheOrderOfTheCodesWithCreditLast() {
        // Eleven entries would exceed ali's 10 credit. Each call below breaks one more rule, which
        // shows that earlier checks win over later ones.
        string[] many = new string[11];
        Assert.Equal(-3, client.SendBulk(Ali, AliPass, "", SaraLine, many, false));
        Assert.Equal(-4, client.SendBulk(Ali, AliPass, "", AliLine, many, false));
        // An empty array gives -5, because All is true for an empty sequence.
        Assert.Equal(-5, client.SendBulk(Ali, AliPass, "hi", AliLine, new string[0], false));
        Assert.Equal(-5, client.SendOne(Ali, AliPass, "hi", AliLine, "", false));
        Assert.Equal(-6, client.SendBulk2Schedule(Ali, AliPass, "hi", AliLine, new[] { "0912" }, false, "someday").ErrorCode);
        // With every other check passed, only the credit check is left: 11 recipients against 10
        // credit gives -2.
        Assert.Equal(-2, client.SendBulk(Ali, AliPass, "hi", AliLine, new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11" }, false));
    }

    [Fact]
    public void AUniqueIdIsRefusedTheSecondTimeButAnEmptyOneIsNot() {
        Assert.Equal(0, client.SendOneToken(AliToken, "hi", AliLine, "0912", "u1").ErrorCode);
        // The first call recorded "u1" for ali, so any later use of it is refused.
        Assert.Equal(-7, client.SendBulkToken(AliToken, "hi", AliLine, new[] { "0912" }, "u1").ErrorCode);
        // Empty unique ids are never recorded, so repeating one is allowed.
        Assert.Equal(0, client.SendOneToken(AliToken, "hi", AliLine, "0912", "").ErrorCode);
        Assert.Equal(0, client.SendOneToken(AliToken, "hi", AliLine, "0912", "").ErrorCode);
    }

    [Fact]
    public void ASidOfAnotherAccountIsNotFound() {
        // Sara's send takes sid 1 and message id 1.
        int sid = client.SendOne("sara", "pass-s", "hi", SaraLine, "0912", false);
        Assert.Equal(-8, client.GetStatusesBySid(Ali, AliPass, sid).ErrorCode);
        Assert.Equal(-8, client.GetDeliveryBySidToken(AliToken, sid).ErrorCode);
        // Message 1 belongs to sara, so asking about it with ali's token gives 0.
        Assert.Equal(new byte[] { 0 }, client.GetDeliveryToken(AliToken, new long[] { 1 }).Statuses);
    }

    [Fact]
    public void OnlyDeliveredNotFlashMessagesReachTheInbox() {
        client.SendOneSchedule(Ali, AliPass, "later", AliLine, SaraLine, false, "2099-01-01 08:00");
        client.SendOne(Ali, AliPass, "flash", AliLine, SaraLine, true);
        client.SendOneSchedule(Ali, AliPass, "earlier", AliLine, SaraLine, false, "2020-01-01 08:00");
        // The 2099 send is scheduled (status 1). The flash send and the 2020 send both count as
        // delivered (status 2).
        Assert.Equal(new byte[] { 1, 2, 2 }, new[] { client.GetStatus(1), client.GetStatus(2), client.GetStatus(3) });
        // The inbox leaves out the scheduled message and the flash message, so only "earlier" is
        // left.
        var message = Assert.Single(client.GetInbox("sara", "pass-s", SaraLine, 10).Messagees);
        Assert.Equal("earlier", message.Text);
        Assert.Equal(new DateTime(2020, 1, 1, 8, 0, 0), message.Date);
    }
}
