/*
 * The HttpClient objects the program shares. HttpClient is meant to be created once and reused;
 * a new one per request leaves sockets behind. Compartido serves calls to any address; Para keeps
 * one client per base address, for MT_API, whose base address changes at login.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

namespace SyraRen.NET.Clases
{
    /// <summary>
    /// Clientes HTTP compartidos. Todos piden JSON (Accept: application/json), como las llamadas al
    /// API.
    /// </summary>
    public static class ClienteHttp
    {
        private static readonly object bloqueo = new object();
        private static readonly Dictionary<string, HttpClient> porDireccion = new Dictionary<string, HttpClient>();
        private static readonly HttpClient compartido = Crear(null);

        /// <summary>
        /// Client without a base address; callers pass absolute addresses.
        /// </summary>
        public static HttpClient Compartido
        {
            get { return compartido; }
        }

        /// <summary>
        /// The client for baseUrl, created on the first request for that address and reused after.
        /// Absolute addresses passed to it work as well.
        /// </summary>
        public static HttpClient Para(string baseUrl)
        {
            lock (bloqueo)
            {
                HttpClient cliente;
                if (!porDireccion.TryGetValue(baseUrl, out cliente))
                {
                    cliente = Crear(baseUrl);
                    porDireccion.Add(baseUrl, cliente);
                }
                return cliente;
            }
        }

        private static HttpClient Crear(string baseUrl)
        {
            HttpClient cliente = new HttpClient();
            if (!string.IsNullOrEmpty(baseUrl))
            {
                cliente.BaseAddress = new Uri(baseUrl);
            }
            cliente.DefaultRequestHeaders.Accept.Clear();
            cliente.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return cliente;
        }
    }
}
