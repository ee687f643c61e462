// Stand-in for the lesson server that the app's endpoints call (UserEndpoint, ContentEndpoint, LocationEndpoint,
// AssetsEndpoint): a small HTTP server on 127.0.0.1 that serves the lessons, accounts and placeholder files of its
// data folder, signs tokens in the JWT form the client decodes, keeps the profiles it is sent in memory, answers the
// app's network check (GET /), and answers 412 (Precondition Failed) to every API call while the forced update is on.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Web;

namespace StandIns
{
	public sealed class LessonServer : IDisposable
	{
		/// <summary>Set to 1 or true to start with the forced update switched on.</summary>
		public const string ForceUpdateVariable = "LEARNENGLISH_SERVER_FORCE_UPDATE";

		// First path segments the server answers; any other first segment is a base address prefix (as in
		// ".../master/" or ".../uatcnnorth1/") and is skipped.
		private static readonly HashSet<string> _routes = new HashSet<string> { "connect", "users", "content", "info", "countries", "assets", "_control" };
		private static readonly JsonDocumentOptions _jsonOptions = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

		internal static readonly JsonSerializerOptions WriteOptions = new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		private readonly HttpListener _listener;
		private readonly string _dataFolder;
		private readonly JsonObject _settings;
		private readonly JsonArray _accounts;
		private readonly JsonArray _lessons;
		private readonly JwtSigner _signer;
		private readonly ConcurrentDictionary<string, JsonObject> _profiles = new ConcurrentDictionary<string, JsonObject>();
		private readonly ConcurrentQueue<(string Method, string Route, string Body)> _received = new ConcurrentQueue<(string, string, string)>();
		private readonly System.Threading.ManualResetEventSlim _assetsReleased = new System.Threading.ManualResetEventSlim(true);

		private LessonServer(HttpListener listener, Uri baseUri, string dataFolder)
		{
			_listener = listener;
			BaseUri = baseUri;
			_dataFolder = dataFolder;
			_settings = ReadData("server.json").AsObject();
			_accounts = ReadData("accounts.json")["accounts"].AsArray();
			_lessons = ReadData("lessons.json")["lessons"].AsArray();
			_signer = new JwtSigner(Encoding.UTF8.GetBytes((string)_settings["signingKey"]));
			var forceUpdate = Environment.GetEnvironmentVariable(ForceUpdateVariable);
			ForceUpdate = forceUpdate == "1" || "true".Equals(forceUpdate, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>The address the server answers on, e.g. http://127.0.0.1:5080/ (ends with a slash).</summary>
		public Uri BaseUri { get; }

		/// <summary>While true, every API call answers 412; also set by POST/DELETE _control/force-update.</summary>
		public bool ForceUpdate { get; set; }

		/// <summary>The requests received so far, in order (method, route without a base address prefix, body).</summary>
		public IReadOnlyList<(string Method, string Route, string Body)> Received => _received.ToArray();

		/// <summary>A copy of the profile last saved for the user (PUT users/{sub}/profile), or null.</summary>
		public JsonObject SavedProfile(string sub)
			=> _profiles.TryGetValue(sub, out var profile) ? profile.DeepClone().AsObject() : null;

		/// <summary>Keeps the profile for the user, as when it is saved (PUT users/{sub}/profile): stamped with the time.</summary>
		public void SaveProfile(string sub, JsonObject profile)
		{
			profile["Timestamp"] = DateTimeOffset.UtcNow.ToString("o");
			_profiles[sub] = profile;
		}

		/// <summary>While true, the asset files wait to be sent (a transfer stays in progress), until set to false or the server stops.</summary>
		public bool HoldAssets
		{
			get => !_assetsReleased.IsSet;
			set
			{
				if (value)
				{
					_assetsReleased.Reset();
				}
				else
				{
					_assetsReleased.Set();
				}
			}
		}

		/// <summary>Starts the server on 127.0.0.1; port 0 picks a free port.</summary>
		public static LessonServer Start(int port = 0, string dataFolder = null)
		{
			dataFolder = dataFolder ?? Path.Combine(AppContext.BaseDirectory, "LessonServerData");
			for (var attempt = 0; ; attempt++)
			{
				var chosenPort = port != 0 ? port : FreePort();
				var baseUri = new Uri($"http://127.0.0.1:{chosenPort}/");
				var listener = new HttpListener();
				listener.Prefixes.Add(baseUri.ToString());
				try
				{
					listener.Start();
				}
				catch (HttpListenerException) when (port == 0 && attempt < 5)
				{
					// The free port was taken between the probe and the start: try another one.
					listener.Close();
					continue;
				}
				var server = new LessonServer(listener, baseUri, dataFolder);
				_ = Task.Run(server.Listen);
				return server;
			}
		}

		public void Dispose()
		{
			HoldAssets = false;
			if (_listener.IsListening)
			{
				_listener.Stop();
			}
			_listener.Close();
		}

		private static int FreePort()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		private JsonNode ReadData(string name)
			=> JsonNode.Parse(File.ReadAllText(Path.Combine(_dataFolder, name)), documentOptions: _jsonOptions);

		private async Task Listen()
		{
			while (_listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await _listener.GetContextAsync();
				}
				catch (Exception) when (!_listener.IsListening)
				{
					return;
				}
				catch (HttpListenerException)
				{
					continue;
				}
				_ = Task.Run(() => Handle(context));
			}
		}

		private void Handle(HttpListenerContext context)
		{
			var response = context.Response;
			try
			{
				var reply = Answer(context.Request);
				response.StatusCode = reply.Status;
				response.ContentType = reply.ContentType;
				response.ContentLength64 = reply.Body.Length;
				response.OutputStream.Write(reply.Body, 0, reply.Body.Length);
			}
			catch (Exception ex)
			{
				try
				{
					var body = Encoding.UTF8.GetBytes(Error("server_error", ex.Message).ToJsonString());
					response.StatusCode = 500;
					response.ContentType = "application/json; charset=utf-8";
					response.OutputStream.Write(body, 0, body.Length);
				}
				catch (Exception)
				{
					// The client went away.
				}
			}
			finally
			{
				try { response.Close(); } catch (Exception) { }
			}
		}

		private Reply Answer(HttpListenerRequest request)
		{
			var path = request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
			if (path.Length > 1 && !_routes.Contains(path[0]))
			{
				path = path.Skip(1).ToArray();
			}
			var route = string.Join("/", path);
			var method = request.HttpMethod;
			var body = ReadBody(request);
			_received.Enqueue((method, route, body));

			if (route == "_control/force-update")
			{
				ForceUpdate = method != "DELETE";
				return Json(200, new JsonObject { ["forceUpdate"] = ForceUpdate });
			}
			if (route == "" && method == "GET")
			{
				// The app's network check (README): an answer tells it that the network is there.
				return new Reply(200, "text/plain; charset=utf-8", Array.Empty<byte>());
			}
			if (path[0] == "assets" && path.Length == 2 && method == "GET")
			{
				_assetsReleased.Wait();
				return Asset(path[1]);
			}
			if (ForceUpdate)
			{
				return Json(412, Error("update_required", "This version of the app is no longer supported: please update it."));
			}

			switch (path[0])
			{
				case "connect" when route == "connect/token" && method == "POST":
					return Token(HttpUtility.ParseQueryString(body));
				case "users" when route == "users/password-resets" && method == "POST":
					return PasswordReset(body);
				case "users" when path.Length == 3 && path[2] == "profile" && (method == "GET" || method == "PUT"):
					return Profile(request, path[1], body);
				case "content" when path.Length >= 2 && method == "GET":
					return Content(request, path);
				case "info" when path.Length == 1 && method == "GET":
					return Json(200, _settings["info"]);
				case "countries" when route == "countries/from_ip" && method == "GET":
					return Json(200, new JsonObject { ["id"] = (string)_settings["countryId"] });
				default:
					return Json(404, Error("not_found", $"No {method} /{route} on this server."));
			}
		}

		private Reply Token(System.Collections.Specialized.NameValueCollection form)
		{
			JsonObject account;
			switch (form["grant_type"])
			{
				case "password":
					account = _accounts.Select(a => a.AsObject()).FirstOrDefault(a =>
						string.Equals((string)a["email"], form["username"], StringComparison.OrdinalIgnoreCase)
						&& (string)a["password"] == form["password"]);
					if (account == null)
					{
						return Json(400, Error("invalid_grant", "The user name or password is incorrect."));
					}
					break;
				case "auth_token":
					account = _accounts.Select(a => a.AsObject()).FirstOrDefault(a => form["auth_token"] != null && (string)a["linkToken"] == form["auth_token"]);
					if (account == null)
					{
						return Json(400, Error("invalid_accesscode", "The access code of this link is not valid."));
					}
					break;
				case "refresh_token":
					var claims = _signer.Read(form["refresh_token"], "refresh");
					account = !Issued(claims) ? null : FindAccount((string)claims["sub"]);
					if (account == null)
					{
						return Json(400, Error("invalid_grant", "The refresh token is not valid."));
					}
					break;
				default:
					return Json(400, Error("unsupported_grant_type", $"Grant type '{form["grant_type"]}' is not supported."));
			}

			var blocked = (string)account["blocked"];
			if (blocked != null)
			{
				return Json(403, Error(blocked, "This account is blocked."));
			}

			var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			var lifetime = (int?)account["tokenLifetimeSeconds"] ?? (int)_settings["tokenLifetimeSeconds"];
			var sub = (string)account["sub"];
			var user = new JsonObject
			{
				["sub"] = sub,
				["email"] = (string)account["email"],
				["firstname"] = (string)account["firstname"],
				["lastname"] = (string)account["lastname"],
				["institutionId"] = (string)account["institutionId"],
				["location"] = account["location"]?.DeepClone(),
				["expirationDate"] = DateTimeOffset.UtcNow.AddDays((int)account["expiresInDays"]).AddSeconds((int?)account["expiresInSeconds"] ?? 0).ToString("o"),
				["userType"] = (string)account["userType"],
				["duration"] = account["duration"]?.DeepClone(),
				["iat"] = now,
				["exp"] = now + lifetime,
			};
			return Json(200, new JsonObject
			{
				["access_token"] = _signer.Write(new JsonObject { ["iss"] = BaseUri.ToString(), ["sub"] = sub, ["iat"] = now, ["exp"] = now + lifetime }, "access"),
				["id_token"] = _signer.Write(user, "id"),
				["refresh_token"] = _signer.Write(new JsonObject { ["iss"] = BaseUri.ToString(), ["sub"] = sub, ["iat"] = now }, "refresh"),
				["token_type"] = "Bearer",
				["expires_in"] = lifetime,
			});
		}

		private Reply PasswordReset(string body)
		{
			var email = (string)JsonNode.Parse(body, documentOptions: _jsonOptions)?["email"];
			// Like a real reset service, the answer does not tell whether the address has an account.
			return string.IsNullOrWhiteSpace(email)
				? Json(400, Error("invalid_request", "An email address is required."))
				: new Reply(200, "application/json; charset=utf-8", Array.Empty<byte>());
		}

		private Reply Profile(HttpListenerRequest request, string sub, string body)
		{
			var signedIn = SignedIn(request);
			if (signedIn == null)
			{
				return Json(401, Error("invalid_token", "A valid access token is required."));
			}
			if (signedIn != sub)
			{
				return Json(403, Error("forbidden", "This profile belongs to another user."));
			}
			if (request.HttpMethod == "PUT")
			{
				SaveProfile(sub, JsonNode.Parse(body, documentOptions: _jsonOptions).AsObject());
			}
			// A user who never saved a profile gets an empty one.
			var saved = _profiles.TryGetValue(sub, out var stored) ? stored : new JsonObject { ["preferences"] = new JsonObject(), ["progress"] = new JsonArray() };
			return Json(200, saved);
		}

		private Reply Content(HttpListenerRequest request, string[] path)
		{
			if (SignedIn(request) == null)
			{
				return Json(401, Error("invalid_token", "A valid access token is required."));
			}
			var lessons = _lessons.Select(l => l.AsObject());
			switch (path[1])
			{
				case "lessons" when path.Length == 2:
					return Json(200, new JsonArray(lessons.Select(l => (JsonNode)Pick(l, "Id", "Version", "Title", "Level", "Speakers", "Assets", "ThumbnailAssetId", "Progression", "Video")).ToArray()));
				case "lessons" when path.Length == 3:
					var lesson = lessons.FirstOrDefault(l => (string)l["Id"] == path[2]);
					return lesson == null ? Json(404, Error("not_found", $"No lesson {path[2]}.")) : Json(200, lesson);
				case "credits" when path.Length == 2:
					return Json(200, new JsonArray(lessons.Select(l => (JsonNode)Pick(l, "Id", "Version", "Title", "Level", "Speakers", "CreditsHtml")).ToArray()));
				default:
					return Json(404, Error("not_found", "No such content."));
			}
		}

		private Reply Asset(string name)
		{
			var file = Path.Combine(_dataFolder, "assets", name);
			if (name.Contains("..") || !File.Exists(file))
			{
				return Json(404, Error("not_found", $"No asset {name}."));
			}
			var type = Path.GetExtension(name) switch
			{
				".png" => "image/png",
				".jpg" => "image/jpeg",
				".mp3" => "audio/mpeg",
				".mp4" => "video/mp4",
				_ => "application/octet-stream",
			};
			return new Reply(200, type, File.ReadAllBytes(file));
		}

		/// <summary>The subject of the request's valid, unexpired bearer access token, or null.</summary>
		private string SignedIn(HttpListenerRequest request)
		{
			var header = request.Headers["Authorization"];
			if (header == null || !header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
			{
				return null;
			}
			var claims = _signer.Read(header.Substring(7).Trim(), "access");
			if (!Issued(claims) || (long)claims["exp"] <= DateTimeOffset.UtcNow.ToUnixTimeSeconds())
			{
				return null;
			}
			var sub = (string)claims["sub"];
			return FindAccount(sub) == null ? null : sub;
		}

		/// <summary>Whether the token was issued by this server (not by another one on another address).</summary>
		private bool Issued(JsonObject claims) => claims != null && (string)claims["iss"] == BaseUri.ToString();

		private JsonObject FindAccount(string sub)
			=> _accounts.Select(a => a.AsObject()).FirstOrDefault(a => (string)a["sub"] == sub);

		private static JsonObject Pick(JsonObject source, params string[] names)
		{
			var result = new JsonObject();
			foreach (var name in names.Where(source.ContainsKey))
			{
				result[name] = source[name].DeepClone();
			}
			return result;
		}

		private static string ReadBody(HttpListenerRequest request)
		{
			using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}

		/// <summary>The error body the app reads (ServerErrorData: error, error_description).</summary>
		private static JsonObject Error(string error, string description)
			=> new JsonObject { ["error"] = error, ["error_description"] = description };

		// Addresses in the data files are written as {server}; they become this server's own address.
		private Reply Json(int status, JsonNode body)
			=> new Reply(status, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(body.ToJsonString(WriteOptions).Replace("{server}", BaseUri.ToString())));

		private sealed class Reply
		{
			public Reply(int status, string contentType, byte[] body)
			{
				Status = status;
				ContentType = contentType;
				Body = body;
			}

			public int Status { get; }
			public string ContentType { get; }
			public byte[] Body { get; }
		}
	}
}
