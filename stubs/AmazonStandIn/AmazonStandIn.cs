// A stand-in for Amazon's servers (the Login with Amazon token endpoint, AWS STS and SP-API), for tests and the
// example: an HTTPS proxy on 127.0.0.1 that answers every host with a certificate of its own authority.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Amazon.Runtime;
using AwsSignatureVersion4.Private;

namespace Stubs
{
    public class AmazonStandIn : IDisposable
    {
        private const string Json = "application/json";
        private static readonly (int, string, string) Forbidden = (403, Json, "{\"error\":\"forbidden\"}");
        private readonly TcpListener _listener;
        private readonly X509Certificate2 _authority;
        private readonly ConcurrentDictionary<string, X509Certificate2> _certificates = new ConcurrentDictionary<string, X509Certificate2>();
        private readonly ConcurrentDictionary<string, string> _accessTokens = new ConcurrentDictionary<string, string>();
        private readonly ConcurrentDictionary<string, string[]> _sessions = new ConcurrentDictionary<string, string[]>();

        public AmazonStandIn(int port)
        {
            CertificateRequest request = new CertificateRequest("CN=AmazonStandIn " + Guid.NewGuid(), ECDsa.Create(), HashAlgorithmName.SHA256);
            request.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, true));
            _authority = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(7));
            using (X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(X509CertificateLoader.LoadCertificate(_authority.RawData));
            }
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            _ = AcceptAsync();
        }

        public int Port { get; }

        public static void Main(string[] args)
        {
            using (AmazonStandIn standIn = new AmazonStandIn(int.Parse(args[0])))
            using (SemaphoreSlim stop = new SemaphoreSlim(0))
            {
                Action<PosixSignalContext> exit = context =>
                {
                    context.Cancel = true;
                    stop.Release();
                };
                using (PosixSignalRegistration.Create(PosixSignal.SIGINT, exit))
                using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, exit))
                {
                    Console.WriteLine(standIn.Port);
                    stop.Wait();
                }
            }
        }

        public void Dispose()
        {
            _listener.Stop();
            using (X509Store store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Remove(_authority);
            }
        }

        private async Task AcceptAsync()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = await _listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => ServeAsync(client));
            }
        }

        private async Task ServeAsync(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.Latin1);
                    string host = null;
                    string line;
                    while ((line = await reader.ReadLineAsync()) != null)
                    {
                        string[] requestLine = line.Split(' ');
                        Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        while (!string.IsNullOrEmpty(line = await reader.ReadLineAsync()))
                        {
                            int colon = line.IndexOf(':');
                            headers[line.Substring(0, colon)] = line.Substring(colon + 1).Trim();
                        }
                        if (requestLine[0] == "CONNECT")
                        {
                            host = requestLine[1].Split(':')[0];
                            await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection Established\r\n\r\n"));
                            SslStream ssl = new SslStream(stream);
                            await ssl.AuthenticateAsServerAsync(_certificates.GetOrAdd(host, IssueCertificate));
                            stream = ssl;
                            reader = new StreamReader(stream, Encoding.Latin1);
                            continue;
                        }
                        char[] body = new char[headers.TryGetValue("Content-Length", out string length) ? int.Parse(length) : 0];
                        if (body.Length > 0)
                        {
                            await reader.ReadBlockAsync(body, 0, body.Length);
                        }
                        string url = host == null ? "http://" + headers["Host"] + requestLine[1] : "https://" + host + requestLine[1];
                        (int status, string contentType, string content) = await AnswerAsync(requestLine[0], url, headers, new string(body));
                        byte[] bytes = Encoding.UTF8.GetBytes(content);
                        await stream.WriteAsync(Encoding.ASCII.GetBytes($"HTTP/1.1 {status} {(HttpStatusCode)status}\r\nContent-Type: {contentType}\r\nContent-Length: {bytes.Length}\r\n\r\n"));
                        await stream.WriteAsync(bytes);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private X509Certificate2 IssueCertificate(string host)
        {
            ECDsa key = ECDsa.Create();
            CertificateRequest request = new CertificateRequest("CN=" + host, key, HashAlgorithmName.SHA256);
            SubjectAlternativeNameBuilder names = new SubjectAlternativeNameBuilder();
            names.AddDnsName(host);
            request.CertificateExtensions.Add(names.Build());
            X509Certificate2 certificate = request.Create(_authority, _authority.NotBefore, _authority.NotAfter, RandomNumberGenerator.GetBytes(8));
            return certificate.CopyWithPrivateKey(key);
        }

        private async Task<(int, string, string)> AnswerAsync(string method, string url, Dictionary<string, string> headers, string body)
        {
            Dictionary<string, string> form = body.Split('&').Select(pair => pair.Split('=')).Where(pair => pair.Length == 2)
                .ToDictionary(pair => WebUtility.UrlDecode(pair[0]), pair => WebUtility.UrlDecode(pair[1]));
            if (new Uri(url).AbsolutePath == "/auth/o2/token")
            {
                if (method != "POST" || Value(form, "grant_type") != "refresh_token" || new[] { "refresh_token", "client_id", "client_secret" }.Any(name => Value(form, name) == ""))
                {
                    return (400, Json, "{\"error\":\"invalid_request\"}");
                }
                string token = "Atza|" + NewSecret(32);
                // Tokens stay valid for the whole run, although the reply says expires_in 3600;
                // real access tokens stop working after that time.
                _accessTokens[token] = form["client_id"];
                return (200, Json, JsonSerializer.Serialize(new { access_token = token, token_type = "bearer", expires_in = 3600 }));
            }
            // AssumeRole is granted without checking the caller's keys or signature, and any
            // DurationSeconds is accepted, whereas STS rejects unsigned calls and durations under
            // 900 seconds.
            if (Value(form, "Action") == "AssumeRole")
            {
                string keyId = "ASIA" + NewSecret(8);
                string[] session = { NewSecret(20), NewSecret(64), form["RoleArn"] };
                _sessions[keyId] = session;
                // Issued sessions are never expired or removed, unlike STS credentials, which stop
                // working at the returned expiration.
                string expiration = DateTime.UtcNow.AddSeconds(int.TryParse(Value(form, "DurationSeconds"), out int seconds) ? seconds : 3600).ToString("yyyy-MM-ddTHH:mm:ssZ");
                return (200, "text/xml", "<AssumeRoleResponse xmlns=\"https://sts.amazonaws.com/doc/2011-06-15/\"><AssumeRoleResult><Credentials>"
                    + $"<AccessKeyId>{keyId}</AccessKeyId><SecretAccessKey>{session[0]}</SecretAccessKey><SessionToken>{session[1]}</SessionToken>"
                    + $"<Expiration>{expiration}</Expiration></Credentials></AssumeRoleResult></AssumeRoleResponse>");
            }
            string authorization = Value(headers, "Authorization");
            Match match = Regex.Match(authorization, "Credential=(\\w+)/\\d+/([\\w-]+)/execute-api/aws4_request, SignedHeaders=([^,]+),");
            string[] signedHeaders = match.Groups[3].Value.Split(';');
            if (!match.Success || !signedHeaders.Contains("x-amz-access-token") || !_accessTokens.TryGetValue(Value(headers, "x-amz-access-token"), out string clientId)
                || !_sessions.TryGetValue(match.Groups[1].Value, out string[] credentials) || credentials[1] != Value(headers, "x-amz-security-token"))
            {
                return Forbidden;
            }
            HttpRequestMessage expected = new HttpRequestMessage(new HttpMethod(method), url);
            if (body.Length > 0)
            {
                expected.Content = new ByteArrayContent(Encoding.Latin1.GetBytes(body));
            }
            foreach (string name in signedHeaders.Except(new[] { "host", "x-amz-date", "x-amz-security-token" }))
            {
                if (!expected.Headers.TryAddWithoutValidation(name, Value(headers, name)))
                {
                    expected.Content?.Headers.TryAddWithoutValidation(name, Value(headers, name));
                }
            }
            // X-Amz-Date only feeds the recomputed signature and is never compared with the clock,
            // whereas AWS refuses signatures dated too far from its own time.
            DateTime date = DateTime.ParseExact(Value(headers, "X-Amz-Date"), "yyyyMMdd'T'HHmmss'Z'", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
            await Signer.SignAsync(expected, null, new KeyValuePair<string, IEnumerable<string>>[0], date, match.Groups[2].Value, "execute-api", new ImmutableCredentials(match.Groups[1].Value, credentials[0], credentials[1]));
            if (expected.Headers.GetValues("Authorization").Single() != authorization)
            {
                return Forbidden;
            }
            // Any correctly signed request gets this echo of path, client ID and role ARN,
            // whatever the method or path, unlike SP-API, which routes each path to an operation.
            return (200, Json, JsonSerializer.Serialize(new { payload = new { path = new Uri(url).PathAndQuery, clientId, roleArn = credentials[2] } }));
        }

        private static string Value(Dictionary<string, string> values, string name)
        {
            return values.TryGetValue(name, out string value) ? value : "";
        }

        private static string NewSecret(int bytes)
        {
            return Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes));
        }
    }
}
