// Stand-in for the game's hi-score web service (a SOAP 1.1 service with GetScore and SubmitScore in the
// http://mirolio.net/ namespace), which cannot be had here. It serves on loopback at the address that
// src/ServiceReferences.ClientConfig names and keeps what is submitted in memory, per game id.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel.Configuration;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace HiScoreService
{
    public sealed class HiScoreServer : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Mirolio = "http://mirolio.net/";
        private readonly HttpListener listener = new HttpListener();
        private readonly List<(Guid GameId, string Username, int Score, DateTime Date)> entries = new List<(Guid, string, int, DateTime)>();

        public HiScoreServer(Uri address)
        {
            listener.Prefixes.Add(address.GetLeftPart(UriPartial.Authority) + "/");
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The hi-score endpoint's address in the running program's config file.
        /// </summary>
        public static Uri ConfiguredAddress
        {
            get
            {
                var client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
                return client.Endpoints[0].Address;
            }
        }

        public static void Main()
        {
            using (new HiScoreServer(ConfiguredAddress))
            {
                Console.WriteLine("Hi-score server listening on " + ConfiguredAddress);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                Serve(context);
            }
        }

        private void Serve(HttpListenerContext context)
        {
            XElement reply;
            try
            {
                var request = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                switch (request.Name.LocalName)
                {
                    case "GetScore":
                        reply = GetScore(request);
                        break;
                    case "SubmitScore":
                        reply = SubmitScore(request);
                        break;
                    default:
                        throw new InvalidDataException("Unknown operation " + request.Name);
                }
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", ex.Message));
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply));
            byte[] body = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// Stores the name and the score, sent as Base64 of its decimal text, with the time.
        /// </summary>
        private XElement SubmitScore(XElement request)
        {
            string score = Encoding.UTF8.GetString(Convert.FromBase64String((string)request.Element(Mirolio + "score")));
            Add(GameIdOf(request), (string)request.Element(Mirolio + "username"), int.Parse(score), DateTime.Now);
            return new XElement(Mirolio + "SubmitScoreResponse");
        }

        public void Add(Guid gameId, string username, int score, DateTime date)
        {
            lock (entries)
            {
                entries.Add((gameId, username, score, date));
            }
        }

        /// <summary>
        /// The entries of the last numberOfDays days, highest score first, at most numberOfEntries,
        /// ranked from 1.
        /// </summary>
        private XElement GetScore(XElement request)
        {
            var gameId = GameIdOf(request);
            var since = DateTime.Now.AddDays(-(int)request.Element(Mirolio + "numberOfDays"));
            int count = (int)request.Element(Mirolio + "numberOfEntries");
            lock (entries)
            {
                var list = entries.Where(e => e.GameId == gameId && e.Date >= since).OrderByDescending(e => e.Score).Take(count);
                return new XElement(Mirolio + "GetScoreResponse", new XElement(Mirolio + "GetScoreResult", list.Select((e, i) =>
                    new XElement(Mirolio + "ScoreEntry",
                        new XElement(Mirolio + "Rank", i + 1),
                        new XElement(Mirolio + "Score", e.Score),
                        new XElement(Mirolio + "Username", e.Username),
                        new XElement(Mirolio + "Date", XmlConvert.ToString(e.Date, XmlDateTimeSerializationMode.RoundtripKind))))));
            }
        }

        private static Guid GameIdOf(XElement request)
        {
            return Guid.Parse((string)request.Element(Mirolio + "gameId"));
        }
    }
}
