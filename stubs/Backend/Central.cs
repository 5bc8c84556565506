// Stand-in for the central app service (`?bas=nh_settings`, `?bas=nh_push_history`) and for the
// Countly analytics server (`/i`), which records each call.
using System;
using System.Linq;
using System.Text.Json.Nodes;

namespace Backend
{
    partial class Call
    {
        Reply CentralService(string bas)
        {
            var id = Int("id", 0);
            var app = S.App(id) ?? (id == S.AppId ? Site.Objects(S.Central["apps"]).FirstOrDefault() : null);
            var active = app != null && (int?)app["active"] != 0;
            var modified = app == null ? 0 : Site.Unix((string)app["modified"]);
            var error = active ? Site.Error() : Site.Error(35, $"Die App {id} ist unbekannt oder nicht aktiv.");
            if (bas == "nh_settings")
            {
                S.Log($"central settings for app {id} (site {P("url")})");
                return Json(new JsonObject
                {
                    ["settings"] = new JsonObject
                    {
                        ["error"] = error, ["options"] = active ? app["options"].DeepClone() : new JsonObject { ["active"] = 0 },
                        ["menu"] = active ? MenuItems(Site.Objects(app["menu"]), modified) : new JsonArray(),
                        ["changes"] = Changes(modified), ["timestamp"] = modified
                    }
                });
            }
            if (bas == "nh_push_history")
            {
                var pushes = active ? Site.Objects(app["pushes"]).OrderByDescending(p => Site.Unix((string)p["ts"])).ToList() : new System.Collections.Generic.List<JsonObject>();
                var offset = Int("offset", 0);
                var limit = Int("limit", 20);
                var items = pushes.Skip(offset).Take(limit).Select(p => (JsonNode)new JsonObject
                {
                    ["id"] = (long)p["id"], ["alert"] = (string)p["alert"], ["appid"] = id, ["post_id"] = (long)p["post_id"],
                    ["cat"] = p["cat"].DeepClone(), ["type"] = (string)p["type"], ["ts"] = Site.Unix((string)p["ts"])
                });
                return Json(new JsonObject
                {
                    ["pushes"] = new JsonObject
                    {
                        ["error"] = error, ["changes"] = 1, ["orderby"] = "ts", ["order"] = "desc", ["items"] = new JsonArray(items.ToArray()),
                        ["timestamp"] = pushes.Select(p => Site.Unix((string)p["ts"])).DefaultIfEmpty().Max()
                    }
                });
            }
            return Json(new JsonObject { ["error"] = Site.Error(30, "Unbekannte Anfrage: bas=" + bas) }, 400);
        }

        /// <summary>A Countly call: `app_key` and `device_id` are required; the rest is recorded.</summary>
        Reply Analytics()
        {
            // Any non-empty app_key is accepted in this stub; a Countly server also looks the key
            // up and rejects one that belongs to no known app. Nothing is counted or aggregated
            // here: each call only becomes one text line in S.Analytics and the log.
            if (string.IsNullOrEmpty(P("app_key")) || string.IsNullOrEmpty(P("device_id")))
                return Json(new JsonObject { ["result"] = "Missing parameter \"app_key\" or \"device_id\"" }, 400);
            var line = P("device_id") + " " + string.Join(" ", Q.Where(p => p.Key != "app_key" && p.Key != "device_id" && p.Key != "timestamp")
                .Select(p => p.Key + "=" + p.Value));
            S.Analytics.Add(line);
            S.Log("analytics: " + line);
            return Json(new JsonObject { ["result"] = "Success" });
        }
    }
}
