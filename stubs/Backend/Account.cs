// Stand-in for the news backend's guarded parts: the site login wall (WordPress login or site
// password), the login forms that set the cookies, the profile API (`mapp=nh_profile`, checked by
// `nh_key = MD5(hash + AppId)`) and the workshop appointment API (`mapps=fillWishlist`,
// `mapps=registerAppointment`).
using System;
using System.Globalization;
using System.Linq;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace Backend
{
    partial class Call
    {
        const string PasswordCookie = "bid_1_password_protected_auth";

        bool HasUserCookie() => Ctx.Request.Cookies.Any(c => c.Key.StartsWith("wordpress_logged_in")
            && Site.Objects(S.Data["users"]).Any(u => S.UserToken(u) == c.Value));

        bool HasPasswordCookie() => Ctx.Request.Cookies.Any(c => c.Key.Contains("_password_protected_auth") && c.Value == S.SitePasswordToken());

        /// <summary>Null when the request may pass; otherwise the wall the site's login mode shows.</summary>
        Reply LoginWall()
        {
            switch (S.LoginMode)
            {
                case "user":
                    return HasUserCookie() ? null : LoginPage(null);
                case "json":
                    return HasUserCookie() ? null : Json(new JsonObject { ["error"] = Site.Error(130, "Bitte melden Sie sich an.") });
                case "password":
                    return HasPasswordCookie() || HasUserCookie() ? null : PasswordPage(null);
                default:
                    return null;
            }
        }

        Reply LoginPage(string error) => Html("Anmelden",
            "<div id=\"login\"><h1>" + S.Data["name"] + "</h1>"
            + (error == null ? "<p class=\"message\">Bitte geben Sie Ihre Zugangsdaten ein (credentials).</p>" : "<div id=\"login_error\">" + error + "</div>")
            + "<form name=\"loginform\" id=\"loginform\" action=\"{site}?mapp=nh_profile&amp;nh_prefix=nh&amp;nh_action=login\" method=\"post\">"
            + "<label>Benutzername oder E-Mail-Adresse <input type=\"text\" name=\"log\"></label>"
            + "<label>Passwort <input type=\"password\" name=\"pwd\"></label>"
            + "<input type=\"submit\" name=\"wp-submit\" value=\"Anmelden\"><input type=\"hidden\" name=\"testcookie\" value=\"1\"></form></div>");

        Reply PasswordPage(string error) => Html("Passwortgeschützt",
            "<div id=\"login\"><h1>" + S.Data["name"] + "</h1>"
            + (error == null ? "<p class=\"message\">Diese Seite ist passwortgeschützt.</p>" : "<div id=\"login_error\">" + error + "</div>")
            + "<form name=\"loginform\" id=\"loginform\" action=\"{site}?password-protected=login\" method=\"post\">"
            + "<label>Passwort <input type=\"password\" name=\"password_protected_pwd\"></label>"
            + "<input type=\"submit\" name=\"wp-submit\" value=\"Log In\"><input type=\"hidden\" name=\"password-protected\" value=\"login\"></form></div>");

        /// <summary>
        /// WordPress sets a 14-day login cookie only when "Remember Me" is ticked and otherwise
        /// sends a browser-session cookie. This stub always sets 14 days, and its form has no such
        /// field.
        /// </summary>
        CookieOptions CookieOptions => new CookieOptions { Path = "/", HttpOnly = true, Expires = DateTimeOffset.UtcNow.AddDays(14) };

        /// <summary>The WordPress login form (log, pwd): sets `wordpress_logged_in_…` for a known user.</summary>
        Reply UserLogin()
        {
            if (!IsPost)
                return LoginPage(null);
            if (!string.IsNullOrEmpty(P("nh_hash")) && !S.KeyMatches(P("nh_hash"), P("nh_key")))
            {
                S.Log("login refused: nh_key does not match nh_hash");
                return LoginPage("<strong>Fehler</strong>: Ungültige Anfrage.");
            }
            var user = S.User(F("log"));
            // Unlike WordPress, which checks the posted password against a stored hash, this stub
            // compares pwd with the user's stored password string as it is.
            if (user == null || (string)user["password"] != F("pwd"))
            {
                S.Log($"login failed for '{F("log")}'");
                return LoginPage("<strong>Fehler</strong>: Der Benutzername oder das Passwort ist falsch.");
            }
            Ctx.Response.Cookies.Append("wordpress_logged_in_" + Site.Md5(Base.TrimEnd('/')), S.UserToken(user), CookieOptions);
            S.Log($"login of {user["login"]}");
            // WordPress redirects after a successful login; this stub answers with a short HTML
            // page instead.
            return Html("Angemeldet", "<p>Hallo " + user["name"] + ", Sie sind angemeldet.</p>");
        }

        /// <summary>The site password form: sets `…_password_protected_auth` for the right password.</summary>
        Reply PasswordLogin()
        {
            if (F("password_protected_pwd") != (string)S.Data["sitePassword"])
            {
                S.Log("site password wrong");
                return PasswordPage("<strong>Fehler</strong>: Falsches Passwort.");
            }
            Ctx.Response.Cookies.Append(PasswordCookie, S.SitePasswordToken(), CookieOptions);
            S.Log("site password accepted");
            return HomePage();
        }

        // ---- profiles ----

        static readonly string[] ServerKeys = { "hash", "id", "usertype", "username", "password", "error", "changes", "timestamp", "message", "vehicles" };

        Reply ProfileReply(JsonObject profile, JsonObject error, string message = "")
        {
            var o = profile?.DeepClone().AsObject() ?? new JsonObject();
            o["vehicles"] ??= new JsonArray();
            o["message"] = message;
            o["error"] = error;
            o["changes"] = 1;
            o["timestamp"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return Json(new JsonObject { ["profile"] = o });
        }

        /// <summary>Copies what the app may change; new vehicles (id 0) get an id.</summary>
        void Merge(JsonObject profile, JsonObject body)
        {
            foreach (var pair in body.ToList())
                if (!ServerKeys.Contains(pair.Key))
                    profile[pair.Key] = pair.Value?.DeepClone();
            if (body["vehicles"] is JsonArray vehicles)
                profile["vehicles"] = new JsonArray(vehicles.Where(v => v is JsonObject).Select(v =>
                {
                    var o = v.DeepClone().AsObject();
                    if (((int?)o["id"] ?? 0) == 0)
                        o["id"] = S.NextId();
                    return (JsonNode)o;
                }).ToArray());
        }

        Reply Profile()
        {
            string action = P("nh_action") ?? "", hash = P("nh_hash");
            if (string.IsNullOrEmpty(hash))
                return ProfileReply(null, Site.Error(30, "Der Parameter nh_hash fehlt."));
            if (!S.KeyMatches(hash, P("nh_key")))
            {
                S.Log($"profile {action}: nh_key does not match");
                return ProfileReply(null, Site.Error(401, "Ungültiger Schlüssel."));
            }
            var profile = S.Profiles.FirstOrDefault(p => (string)p["hash"] == hash);
            var body = ReadBody();
            switch (action)
            {
                case "":
                    return profile == null ? ProfileReply(null, Site.Error(15, "Zu diesem Code ist kein Profil bekannt.")) : ProfileReply(profile, Site.Error());
                case "add":
                case "save":
                    if (body == null)
                        return ProfileReply(null, Site.Error(30, "Die Profildaten fehlen."));
                    if (!string.IsNullOrEmpty((string)body["mail"]) && !System.Text.RegularExpressions.Regex.IsMatch((string)body["mail"], @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                        return ProfileReply(profile, Site.Error(30, "Bitte geben Sie eine gültige E-Mail-Adresse an."));
                    if (action == "add" && profile != null)
                        return ProfileReply(null, Site.Error(30, "Dieses Profil existiert bereits."));
                    if (action == "save" && profile == null)
                        return ProfileReply(null, Site.Error(15, "Zu diesem Code ist kein Profil bekannt."));
                    if (profile == null)
                        S.Profiles.Add(profile = new JsonObject { ["hash"] = hash, ["id"] = S.NextId(), ["usertype"] = 0, ["username"] = "", ["password"] = "" });
                    Merge(profile, body);
                    S.Log($"profile {action} {hash}: {profile["firstname"]} {profile["name"]}, {((profile["vehicles"] as JsonArray)?.Count ?? 0)} vehicle(s)");
                    return ProfileReply(profile, Site.Error());
                case "vehicledelete":
                    if (profile == null)
                        return ProfileReply(null, Site.Error(15, "Zu diesem Code ist kein Profil bekannt."));
                    var vehicles = profile["vehicles"] as JsonArray ?? new JsonArray();
                    var vehicle = vehicles.FirstOrDefault(v => v["id"]?.ToString() == P("nh_vehicleid"));
                    if (vehicle == null)
                        return ProfileReply(profile, Site.Error(15, "Fahrzeug nicht gefunden."));
                    vehicles.Remove(vehicle);
                    S.Log($"vehicle {P("nh_vehicleid")} deleted from profile {hash}");
                    return ProfileReply(profile, Site.Error());
                case "orderlink":
                    var email = P("nh_email")?.Trim();
                    var owner = S.Profiles.FirstOrDefault(p => string.Equals((string)p["mail"], email, StringComparison.OrdinalIgnoreCase));
                    if (string.IsNullOrEmpty(email) || owner == null)
                        return ProfileReply(null, Site.Error(15, "Zu dieser E-Mail-Adresse ist kein Profil bekannt."));
                    S.Outbox.Add(new JsonObject { ["to"] = email, ["subject"] = "Ihr Zugangscode", ["code"] = (string)owner["hash"] });
                    S.Log($"mail to {email}: code {owner["hash"]}");
                    return Json(new JsonObject
                    {
                        ["profile"] = new JsonObject { ["message"] = $"Wir haben Ihnen eine E-Mail mit Ihrem Zugangscode an {email} gesendet.", ["error"] = Site.Error() }
                    });
                default:
                    return ProfileReply(null, Site.Error(30, "Unbekannte Aktion: " + action));
            }
        }

        // ---- workshop appointments ----

        JsonObject DealerLocation(string postId)
        {
            var all = Site.Objects(S.Dealer["dealerinfo"]["locations"]);
            return all.FirstOrDefault(l => l["postid"].ToString() == postId) ?? all.FirstOrDefault(l => (bool?)l["default"] == true) ?? all.FirstOrDefault();
        }

        Reply Workshop(string mapps)
        {
            var body = ReadBody();
            if (mapps == "fillWishlist")
                return WishList(body);
            if (mapps == "registerAppointment")
                return RegisterAppointment(body);
            return Json(new JsonObject { ["error"] = Site.Error(30, "Unbekannte Anfrage: " + mapps) }, 400);
        }

        /// <summary>Free check-in slots of the next working days at the profile's branch for the
        /// chosen operation and the (one) vehicle of the posted profile.</summary>
        Reply WishList(JsonObject profile)
        {
            Reply Fail(string message) => Json(new JsonObject { ["wishlist"] = new JsonArray(), ["error"] = Site.Error(30, message) });
            var operation = S.Operations().FirstOrDefault(o => (string)o["id"] == (string)profile?["operationID"]);
            var vehicle = (profile?["vehicles"] as JsonArray)?.FirstOrDefault() as JsonObject;
            if (operation == null)
                return Fail("Unbekannte Arbeit.");
            if (vehicle == null || string.IsNullOrEmpty((string)vehicle["licenseplate"]))
                return Fail("Bitte wählen Sie ein Fahrzeug.");
            var branch = DealerLocation((string)profile["locationpostid"]);
            if (branch == null)
                return Fail("Kein Standort gefunden.");
            var shop = S.Dealer["workshop"];
            var minutes = (int)operation["minutes"];
            var list = new JsonArray();
            var day = TimeZoneInfo.ConvertTime(DateTimeOffset.UtcNow, Site.Tz).Date;
            for (var n = 0; n < (int)shop["days"];)
            {
                day = day.AddDays(1);
                if (day.DayOfWeek == DayOfWeek.Saturday || day.DayOfWeek == DayOfWeek.Sunday)
                    continue;
                n++;
                foreach (var slot in shop["slots"].AsArray().Select(s => (string)s))
                {
                    var local = day + TimeSpan.Parse(slot);
                    var token = branch["id"] + "|" + local.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);
                    if (S.Appointments.Any(a => (string)a["internal"] == token))
                        continue;
                    // The app reads checkInTime as the branch's wall time ("Z" and "T" are dropped).
                    int.TryParse((string)vehicle["mileage"] ?? (string)profile["mileage"], out var mileage);
                    list.Add(new JsonObject
                    {
                        ["checkInTime"] = local.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture), ["success_msg"] = "", ["error"] = Site.Error(),
                        ["ranking"] = list.Count + 1, ["score"] = 100 - list.Count * 5,
                        ["branch"] = new JsonObject { ["id"] = (string)branch["id"], ["databaseid"] = branch["postid"].ToString(), ["branchLabel"] = (string)branch["title"] },
                        ["jobTypeCode"] = (string)operation["id"], ["checkOutTime"] = local.AddMinutes(minutes).ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture),
                        ["daySpan"] = 0, ["totalDurationTime"] = minutes, ["checkInResource"] = (string)shop["resource"],
                        ["wishlist"] = new JsonObject
                        {
                            ["preferredBranch"] = (string)branch["id"], ["brand"] = (string)vehicle["manufacturer"],
                            ["checkInDatePreference"] = local.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), ["checkInTimePreference"] = slot,
                            ["checkOutTimePreference"] = local.AddMinutes(minutes).ToString("HH:mm", CultureInfo.InvariantCulture), ["waitPreference"] = minutes <= 45,
                            ["callbackPreference"] = false, ["operations"] = new JsonArray((string)operation["id"]),
                            ["car"] = new JsonObject
                            {
                                ["id"] = vehicle["id"]?.ToString(), ["brand"] = (string)vehicle["manufacturer"], ["model"] = (string)vehicle["model"],
                                ["license"] = (string)vehicle["licenseplate"], ["VIN"] = (string)vehicle["chassisnumber"], ["currentMileage"] = mileage
                            },
                            ["notifications"] = new JsonObject
                            {
                                ["SMS"] = !string.IsNullOrEmpty((string)profile["mobiltel"]), ["SMTP"] = !string.IsNullOrEmpty((string)profile["mail"])
                            },
                            ["note"] = ""
                        },
                        ["internal"] = token
                    });
                }
            }
            S.Log($"wish list for {vehicle["licenseplate"]}, {operation["name"]} at {branch["title"]}: {list.Count} slot(s)");
            return Json(new JsonObject { ["wishlist"] = list });
        }

        Reply RegisterAppointment(JsonObject item)
        {
            var answer = item?.DeepClone().AsObject() ?? new JsonObject();
            var parts = ((string)item?["internal"] ?? "").Split('|');
            var free = parts.Length == 2 && DateTime.TryParseExact(parts[1], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var local)
                && Site.Objects(S.Dealer["dealerinfo"]["locations"]).Any(l => (string)l["id"] == parts[0])
                && local > TimeZoneInfo.ConvertTime(DateTimeOffset.UtcNow, Site.Tz).DateTime
                && !S.Appointments.Any(a => (string)a["internal"] == (string)item["internal"]);
            if (!free)
            {
                answer["success_msg"] = "";
                answer["error"] = Site.Error(35, "Dieser Termin ist leider nicht mehr verfügbar.");
                return Json(answer);
            }
            DateTime.TryParseExact(parts[1], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var when);
            var branch = (string)item["branch"]?["branchLabel"] ?? parts[0];
            S.Appointments.Add(new JsonObject
            {
                ["internal"] = (string)item["internal"], ["branch"] = parts[0], ["time"] = parts[1], ["jobTypeCode"] = (string)item["jobTypeCode"],
                ["license"] = (string)item["wishlist"]?["car"]?["license"]
            });
            S.Log($"appointment booked: {parts[1]} at {branch}, {item["jobTypeCode"]}, {item["wishlist"]?["car"]?["license"]}");
            answer["success_msg"] = "Ihr Termin am " + when.ToString("dd.MM.yyyy 'um' HH:mm", CultureInfo.InvariantCulture) + $" Uhr bei {branch} ist gebucht.";
            answer["error"] = Site.Error();
            return Json(answer);
        }
    }
}
