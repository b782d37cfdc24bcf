using System;
using System.Configuration;
using System.IO;
using Xunit;

namespace GarteNor.Tests
{
    /// <summary>
    /// Starts the web-service stand-in on the port of the tests' WS.URL setting, on a fresh copy
    /// of its seed data for each test class.
    /// </summary>
    public class WebServiceFixture : IDisposable
    {
        private readonly WebServiceStub.Server server;

        public WebServiceFixture()
        {
            var url = new Uri(ConfigurationManager.AppSettings["WS.URL"]);
            server = new WebServiceStub.Server(url.Port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            server.Start();
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
