// Stand-in for the outside game platform that the school e-learning (parts 010, 048) keeps its schools,
// instructors, classes and students in step with (the real one can't be had here): an HTTP listener on
// 127.0.0.1 that takes the POSTs of 010's API/GRequest.cs and answers in the JSON form that its
// API/GResponse.cs reads. Objects are kept in memory only, for as long as the program runs.
//
// A call is a POST to <APIServiceURL><prefix><Method>: the last segment of the address names it, the prefix
// one of the API/Model classes (school, teacher, class, student), the method one of API/Model/MethodCodeType
// (Add, Update, Save, Delete, Get). Its body is api_user=…&api_token=…&api_version=…&data=<the object as
// JSON>, each field URL-encoded (application/x-www-form-urlencoded, as GRequest sends it). api_user must be
// the given user and api_token the MD5 (lowercase hex, of the ASCII bytes, as API/Utils/MD5.cs) of
// <prefix><Method><secret key>. Objects are
// kept by prefix and id: Add, Update and Save keep the object sent (in place of one of the same id), Get gives
// back the one kept, Delete removes it (an id not held is no error: closing a school year deletes its
// classes there, and removing the year deletes them again).
//
// Every answer is 200 with {"errorList":[{"code":n},…],"data":{api_user, api_token, api_version, data as
// sent},"requestData":<the object sent>,"responseData":<the object kept, given back or removed>}; an empty
// errorList is success. Error codes: 1 wrong api_user or api_token, 2 unknown method, 3 no object with an id
// in data, 4 no object of that id (Get). Each call is logged on standard output.
//
// Usage: GamePlatformStandIn [--port 8642] --user <api user> --key <secret key>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace GamePlatformStandIn
{
    internal static class Program
    {
        private static readonly string[] Prefixes = { "school", "teacher", "class", "student" };
        private static readonly string[] Methods = { "Add", "Update", "Save", "Delete", "Get" };

        // Quotes and backslashes escaped as \" and \\, every other character as it is: the caller turns
        // each \uXXXX of the answer into its character before it reads the JSON.
        private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        private static readonly Dictionary<string, Dictionary<string, string>> Kept = new Dictionary<string, Dictionary<string, string>>();
        private static string _user;
        private static string _key;

        private static async Task<int> Main(string[] args)
        {
            int port = 8642;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                {
                    port = int.Parse(args[++i]);
                }
                else if (args[i] == "--user" && i + 1 < args.Length)
                {
                    _user = args[++i];
                }
                else if (args[i] == "--key" && i + 1 < args.Length)
                {
                    _key = args[++i];
                }
                else
                {
                    _user = null;
                    break;
                }
            }
            if (_user == null || _key == null)
            {
                Console.Error.WriteLine("usage: GamePlatformStandIn [--port 8642] --user <api user> --key <secret key>");
                return 2;
            }
            foreach (string prefix in Prefixes)
            {
                Kept[prefix] = new Dictionary<string, string>();
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Game platform stand-in listening on 127.0.0.1:{0}", port);
            while (true)
            {
                HttpListenerContext context = await listener.GetContextAsync();
                _ = Task.Run(() => Serve(context));
            }
        }

        private static void Serve(HttpListenerContext Context)
        {
            try
            {
                string body;
                using (StreamReader reader = new StreamReader(Context.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                string method = Context.Request.Url.Segments.Last();
                byte[] answer = Encoding.UTF8.GetBytes(Answer(method, body).ToJsonString(Json));
                Context.Response.StatusCode = 200;
                Context.Response.ContentType = "application/json; charset=utf-8";
                Context.Response.ContentLength64 = answer.Length;
                Context.Response.OutputStream.Write(answer, 0, answer.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                Context.Response.StatusCode = 500;
            }
            finally
            {
                Context.Response.Close();
            }
        }

        /// <summary>
        /// The answer to one call: the method (prefix and name) from the address, the body as GRequest sends it.
        /// </summary>
        private static JsonObject Answer(string Method, string Body)
        {
            // Every field is a URL-encoded form field, data too, decoded as a web server decodes a form.
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string field in Body.Split('&'))
            {
                int eq = field.IndexOf('=');
                if (eq > 0)
                {
                    fields[WebUtility.UrlDecode(field.Substring(0, eq))] = WebUtility.UrlDecode(field.Substring(eq + 1));
                }
            }
            fields.TryGetValue("api_user", out string user);
            fields.TryGetValue("api_token", out string token);
            fields.TryGetValue("api_version", out string version);
            fields.TryGetValue("data", out string data);

            JsonObject result = new JsonObject
            {
                ["errorList"] = new JsonArray(),
                ["data"] = new JsonObject { ["api_user"] = user, ["api_token"] = token, ["api_version"] = version, ["data"] = data }
            };
            string prefix = Prefixes.FirstOrDefault(p => Method.StartsWith(p, StringComparison.Ordinal) && Methods.Contains(Method.Substring(p.Length)));
            JsonObject sent = null;
            try
            {
                sent = data == null ? null : JsonNode.Parse(data) as JsonObject;
            }
            catch (JsonException)
            {
            }
            string id = sent != null && sent["id"] is JsonValue value ? value.ToString() : null;
            if (sent != null)
            {
                result["requestData"] = sent;
            }

            int error = 0;
            string kept = null;
            if (user != _user || token != Md5(Method + _key))
            {
                error = 1;
            }
            else if (prefix == null)
            {
                error = 2;
            }
            else if (string.IsNullOrEmpty(id))
            {
                error = 3;
            }
            else
            {
                Dictionary<string, string> objects = Kept[prefix];
                lock (objects)
                {
                    switch (Method.Substring(prefix.Length))
                    {
                        case "Get":
                            if (!objects.TryGetValue(id, out kept))
                            {
                                error = 4;
                            }
                            break;
                        case "Delete":
                            objects.Remove(id, out kept);
                            break;
                        default:
                            kept = data;
                            objects[id] = kept;
                            break;
                    }
                }
            }
            if (error != 0)
            {
                ((JsonArray)result["errorList"]).Add(new JsonObject { ["code"] = error });
            }
            if (kept != null)
            {
                result["responseData"] = JsonNode.Parse(kept);
            }
            Console.WriteLine("{0} id={1}: {2} {3}", Method, id, error == 0 ? "ok" : "error " + error, kept ?? data);
            return result;
        }

        private static string Md5(string Text)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes(Text))).ToLowerInvariant();
        }
    }
}
