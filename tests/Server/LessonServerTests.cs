/*
 * Starts a local lesson server and talks to it over HTTP. A password sign-in at connect/token
 * returns error codes for a wrong password and for a refused account. A good sign-in returns a
 * token whose payload names the user and expires later. content/lessons answers 401 without a
 * token or with a tampered signature. A control path switches on a forced update mode that makes
 * calls answer 412 until it is deleted.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using StandIns;
using Xunit;

namespace Tests.Server
{
	public class LessonServerTests
	{
		/// <summary>
		/// Posts a form-encoded password grant and blocks on Result; the status and the parsed JSON
		/// body come back together, so refusals and successes are read the same way.
		/// </summary>
		private static (HttpStatusCode status, JsonElement body) SignIn(HttpClient http, string username, string password)
		{
			var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password", ["username"] = username, ["password"] = password, ["device_id"] = "test-device" });
			var response = http.PostAsync("connect/token", form).Result;
			return (response.StatusCode, JsonDocument.Parse(response.Content.ReadAsStringAsync().Result).RootElement);
		}

		[Fact]
		public void Sign_in_refusals_carry_the_error_codes_the_app_reads_and_only_a_signed_token_opens_the_lessons()
		{
			// Port 0 asks for a free port, and BaseUri carries the actual address to the client.
			using (var server = LessonServer.Start(port: 0))
			using (var http = new HttpClient { BaseAddress = server.BaseUri })
			{
				var wrong = SignIn(http, "student@learnenglish.test", "not-the-password");
				Assert.Equal(HttpStatusCode.BadRequest, wrong.status);
				Assert.Equal("invalid_grant", wrong.body.GetProperty("error").GetString());

				var blocked = SignIn(http, "blocked@learnenglish.test", "Lesson-1003");
				Assert.Equal(HttpStatusCode.Forbidden, blocked.status);
				Assert.Equal("too_many_devices", blocked.body.GetProperty("error").GetString());

				var signedIn = SignIn(http, "student@learnenglish.test", "Lesson-1001");
				Assert.Equal(HttpStatusCode.OK, signedIn.status);
				var token = signedIn.body.GetProperty("access_token").GetString();
				// The second dot-separated part of the token is base64url; mapping - and _ back to
				// + and / gives plain base64.
				var payload = token.Split('.')[1].Replace('-', '+').Replace('_', '/');
				// Base64 needs a length that is a multiple of 4: a 22-character part gets (4 - 22
				// % 4) % 4 = 2 '=' characters, and a part of 24 gets none.
				var claims = JsonDocument.Parse(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))).RootElement;
				Assert.Equal("1001", claims.GetProperty("sub").GetString());
				// exp is in Unix seconds and must lie after now.
				Assert.True(claims.GetProperty("exp").GetInt64() > DateTimeOffset.UtcNow.ToUnixTimeSeconds());

				Assert.Equal(HttpStatusCode.Unauthorized, http.GetAsync("content/lessons").Result.StatusCode);
				var forged = new HttpRequestMessage(HttpMethod.Get, "content/lessons");
				// Keeps the header and the payload but replaces the signature after the last dot,
				// so only a check of the signature can refuse it.
				forged.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.Substring(0, token.LastIndexOf('.') + 1) + "AAAA");
				Assert.Equal(HttpStatusCode.Unauthorized, http.SendAsync(forged).Result.StatusCode);
				var request = new HttpRequestMessage(HttpMethod.Get, "content/lessons");
				request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
				Assert.Equal(HttpStatusCode.OK, http.SendAsync(request).Result.StatusCode);
			}
		}

		[Fact]
		public void The_forced_update_switch_makes_every_api_call_answer_412_until_it_is_cleared()
		{
			using (var server = LessonServer.Start(port: 0))
			using (var http = new HttpClient { BaseAddress = server.BaseUri })
			{
				// The switch is set with an empty POST and cleared with a DELETE on the same path;
				// while it is set, both info and sign-in answer 412.
				http.PostAsync("_control/force-update", new StringContent("")).Result.EnsureSuccessStatusCode();
				Assert.Equal(HttpStatusCode.PreconditionFailed, http.GetAsync("info").Result.StatusCode);
				Assert.Equal(HttpStatusCode.PreconditionFailed, SignIn(http, "student@learnenglish.test", "Lesson-1001").status);

				http.DeleteAsync("_control/force-update").Result.EnsureSuccessStatusCode();
				Assert.Equal(HttpStatusCode.OK, http.GetAsync("info").Result.StatusCode);
			}
		}
	}
}
