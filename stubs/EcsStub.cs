// Stand-in for the product web service (the AWSECommerceService SOAP endpoint), which cannot be
// reached here. It answers ItemLookup on localhost from a catalogue file of tab-separated lines:
// ASIN, sales rank, condition (New, Used, ...), sub-condition, price in yen; a product with a rank
// and no offers has a line with ASIN and rank only.
// Usage: mono EcsStub.exe catalogue.txt [port]   (the port defaults to the one in App.config)
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace EcsStub
{
    public static class Server
    {
        const string Ns = "http://webservices.amazon.com/AWSECommerceService/2011-08-01";
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";

        static void Main(string[] args)
        {
            Start(args[0], args.Length > 1 ? int.Parse(args[1]) : 18080);
            Console.WriteLine("Answering ItemLookup from " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string catalogue, int port)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    Answer(context, catalogue);
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void Answer(HttpListenerContext context, string catalogue)
        {
            var ranks = new Dictionary<string, string>();
            var offers = new List<string[]>();
            foreach (string line in File.ReadAllLines(catalogue))
            {
                string[] fields = line.Split('\t');
                if (fields.Length < 2) continue;
                ranks[fields[0]] = fields[1];
                if (fields.Length >= 5) offers.Add(fields);
            }

            var request = new XmlDocument();
            // Access keys and request signatures are not checked here, while the real service
            // refuses requests without a valid signature.
            request.Load(context.Request.InputStream);
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter w = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                w.WriteStartElement("soap", "Envelope", SoapNs);
                w.WriteStartElement("soap", "Body", SoapNs);
                w.WriteStartElement("ItemLookupResponse", Ns);
                foreach (XmlElement lookup in request.GetElementsByTagName("Request", Ns))
                {
                    string[] ids = Texts(lookup, "ItemId");
                    string[] groups = Texts(lookup, "ResponseGroup");
                    string condition = Texts(lookup, "Condition").FirstOrDefault() ?? "All";
                    w.WriteStartElement("Items", Ns);
                    w.WriteStartElement("Request", Ns);
                    string[] unknown = ids.Where(id => !ranks.ContainsKey(id)).ToArray();
                    if (unknown.Length > 0)
                    {
                        w.WriteStartElement("Errors", Ns);
                        foreach (string id in unknown)
                        {
                            w.WriteStartElement("Error", Ns);
                            w.WriteElementString("Message", Ns, "ItemId " + id + " is not in the catalogue.");
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                    foreach (string id in ids.Where(ranks.ContainsKey))
                    {
                        w.WriteStartElement("Item", Ns);
                        w.WriteElementString("ASIN", Ns, id);
                        if (groups.Contains("SalesRank"))
                        {
                            w.WriteElementString("SalesRank", Ns, ranks[id]);
                        }
                        if (groups.Contains("OfferFull"))
                        {
                            var own = offers.Where(o => o[0] == id).ToList();
                            // OfferSummary here carries only TotalUsed, while the real service
                            // also reports lowest prices and totals for other conditions.
                            w.WriteStartElement("OfferSummary", Ns);
                            w.WriteElementString("TotalUsed", Ns, own.Count(o => o[2] == "Used").ToString());
                            w.WriteEndElement();
                            w.WriteStartElement("Offers", Ns);
                            foreach (string[] o in own.Where(o => condition == "All" || o[2] == condition).OrderBy(o => int.Parse(o[4])))
                            {
                                w.WriteStartElement("Offer", Ns);
                                w.WriteStartElement("OfferAttributes", Ns);
                                w.WriteElementString("SubCondition", Ns, o[3]);
                                w.WriteEndElement();
                                w.WriteStartElement("OfferListing", Ns);
                                w.WriteStartElement("Price", Ns);
                                w.WriteElementString("Amount", Ns, o[4]);
                                w.WriteEndElement();
                                w.WriteEndElement();
                                w.WriteEndElement();
                            }
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndDocument();
            }
            context.Response.Close();
        }

        static string[] Texts(XmlElement parent, string name)
        {
            return parent.GetElementsByTagName(name, Ns).Cast<XmlNode>().Select(n => n.InnerText).ToArray();
        }
    }
}
