// Stand-in for the news backend's site plugin (`?ynaa=…`): settings, categories, teaser, home
// presets, article lists, articles and their HTML content, related posts, comments, the Facebook
// feed, search, events, locations and dealer info, plus the site's own web pages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace Backend
{
    partial class Call
    {
        const string CategoryLoginMarker = "[!!!NH-Category-Login!!!]";

        Reply SiteApi(string ynaa)
        {
            switch (ynaa)
            {
                case "nh_settings": return Settings();
                case "nh_categories": return CategoryList();
                case "nh_teaser": return Teaser();
                case "nh_homepresets": return HomePresets();
                case "nh_recent": return Recent();
                case "nh_articles": return CategoryArticles();
                case "nh_article": return ArticleDetail();
                case "nh_content": return Content();
                case "nh_related": return Related();
                case "nh_comments": return P("nh_action") == "add" ? AddComment() : CommentList();
                case "nh_social": return Social();
                case "nh_search": return IsPost ? DoSearch() : SearchSettings();
                case "nh_events": return EventList();
                case "nh_event": return EventDetail();
                case "nh_locations": return Locations();
                case "dealerinfo": return DealerInfo();
                default: return Json(new JsonObject { ["error"] = Site.Error(30, "Unbekannte Anfrage: " + ynaa) }, 400);
            }
        }

        long SiteModified => Site.Unix((string)S.Data["modified"]);

        Reply Settings()
        {
            var settings = S.Data["settings"].DeepClone().AsObject();
            settings["menu"] = MenuItems(Site.Objects(settings["menu"]), SiteModified);
            settings["error"] = Site.Error();
            settings["changes"] = Changes(SiteModified);
            settings["timestamp"] = SiteModified;
            return Json(new JsonObject { ["settings"] = settings });
        }

        /// <summary>Menu entries with every key the app reads; article entries get their address and
        /// appointment entries (`date_request`) the workshop's operations.</summary>
        JsonArray MenuItems(List<JsonObject> menu, long modified)
        {
            var items = new JsonArray();
            var pos = 0;
            foreach (var source in menu)
            {
                var m = source.DeepClone().AsObject();
                m["pos"] = (++pos).ToString();
                m["item_id"] ??= 0;
                if ((string)m["type"] == "article" && m["url"] == null && S.Article((long)m["item_id"]) is JsonObject a)
                    m["url"] = "{site}" + Site.ArticlePath(a);
                m["url"] ??= "";
                m["subject"] ??= "";
                m["receiver"] ??= "";
                m["post_date"] ??= modified;
                m["ts"] ??= modified.ToString();
                AddOperations(m);
                items.Add(m);
            }
            return items;
        }

        void AddOperations(JsonObject item)
        {
            if (!string.IsNullOrEmpty((string)item["date_request"]) && item["zentarel"] == null)
                item["zentarel"] = new JsonArray(S.Operations().Select(o => (JsonNode)new JsonObject
                {
                    ["id"] = (string)o["id"], ["groupid"] = (string)o["groupid"], ["name"] = (string)o["name"], ["desciption"] = (string)o["desciption"]
                }).ToArray());
        }

        JsonObject CategoryOut(JsonObject c, int pos)
        {
            var o = c.DeepClone().AsObject();
            o.Remove("password");
            o["pos"] = pos;
            o["pushDefaultActive"] ??= true;
            o["showsubcategories"] ??= 0;
            o["showoverviewposts"] ??= 0;
            var newest = S.PostsIn((long)c["id"]).FirstOrDefault();
            o["post_id"] = newest == null ? "" : newest["id"].ToString();
            o["post_img"] = (string)newest?["img"] ?? "";
            o["post_date"] = newest == null ? 0 : Site.Unix((string)newest["date"]);
            return o;
        }

        Reply CategoryList()
        {
            var items = new JsonArray();
            var byId = new JsonObject();
            var pos = 0;
            foreach (var c in S.Categories)
            {
                items.Add(CategoryOut(c, ++pos));
                byId[c["id"].ToString()] = CategoryOut(c, pos);
            }
            var ts = Math.Max(SiteModified, S.Posts().Select(a => Site.Unix((string)a["modified"])).DefaultIfEmpty().Max());
            return Json(new JsonObject
            {
                ["categories"] = new JsonObject { ["error"] = Site.Error(), ["changes"] = Changes(ts), ["items"] = items, ["ass_cats"] = byId, ["timestamp"] = ts }
            });
        }

        Reply Teaser()
        {
            var items = new JsonArray();
            foreach (var t in Site.Objects(S.Data["teaser"]))
            {
                var o = t.DeepClone().AsObject();
                if ((string)o["type"] == "article")
                {
                    var a = S.Article((long)o["id"]);
                    if (a == null) continue;
                    o["title"] ??= (string)a["title"];
                    o["thumb"] ??= (string)a["img"];
                    o["url"] ??= "{site}" + Site.ArticlePath(a);
                }
                o["url"] ??= "";
                AddOperations(o);
                items.Add(o);
            }
            return Json(new JsonObject
            {
                ["teaser"] = new JsonObject { ["error"] = Site.Error(), ["changes"] = Changes(SiteModified), ["items"] = items, ["timestamp"] = SiteModified }
            });
        }

        Reply HomePresets()
        {
            var items = new JsonArray();
            foreach (var h in Site.Objects(S.Data["homepresets"]))
            {
                var o = h.DeepClone().AsObject();
                var type = (string)o["type"];
                JsonObject newest = null;
                if (type == "cat" || type == "fb")
                {
                    var c = S.Category((long)o["id"]);
                    if (c == null) continue;
                    o["title"] ??= (string)c["title"];
                    o["img"] ??= (string)c["img"];
                    o["cat_id"] = (long)c["id"];
                    o["showsubcategories"] ??= (int?)c["showsubcategories"] ?? 0;
                    newest = S.PostsIn((long)c["id"]).FirstOrDefault();
                }
                else if (type == "article")
                {
                    newest = S.Article((long)o["id"]);
                    if (newest == null) continue;
                    o["title"] ??= (string)newest["title"];
                    o["img"] ??= (string)newest["img"];
                    o["cat_id"] = Site.Cats(newest).FirstOrDefault();
                    o["url"] ??= "{site}" + Site.ArticlePath(newest);
                }
                o["post_id"] = newest == null ? null : (long)newest["id"];
                o["publish_timestamp"] = newest == null ? null : Site.Unix((string)newest["date"]);
                o["pos"] = items.Count + 1;
                o["hidetitle"] ??= false;
                o["allowRemove"] ??= 0;
                o["url"] ??= "";
                AddOperations(o);
                items.Add(o);
            }
            var error = items.Count == 0 ? Site.Error(23, "Keine Startseiten-Kacheln") : Site.Error();
            return Json(new JsonObject
            {
                ["homepresets"] = new JsonObject { ["error"] = error, ["changes"] = Changes(SiteModified), ["items"] = items, ["timestamp"] = SiteModified }
            });
        }

        // ---- article lists ----

        JsonObject ArticleInfo(JsonObject a, int pos)
        {
            var url = "{site}" + Site.ArticlePath(a);
            var cats = Site.Cats(a);
            return new JsonObject
            {
                ["id"] = (long)a["id"], ["pos"] = pos, ["title"] = (string)a["title"], ["excerpt"] = (string)a["excerpt"],
                ["thumb"] = (string)a["img"], ["url"] = url, ["img"] = (string)a["img"],
                ["publish_timestamp"] = Site.Unix((string)a["date"]), ["post_date"] = Site.Unix((string)a["date"]),
                ["cat_id"] = cats.Count > 0 ? cats[0] : null, ["cat_id_array"] = new JsonArray(cats.Select(c => (JsonNode)c).ToArray()),
                ["share_link"] = url, ["type"] = (string)a["type"] ?? "article", ["timestamp"] = Site.Unix((string)a["modified"])
            };
        }

        /// <summary>One page (limit, offset) of a list of articles, with the total count.</summary>
        Reply ArticleList(IEnumerable<JsonObject> articles, int? limit, int offset, JsonObject error = null)
        {
            var all = articles.ToList();
            var page = all.Skip(offset).Take(limit ?? int.MaxValue).ToList();
            var ts = all.Select(a => Site.Unix((string)a["modified"])).DefaultIfEmpty(SiteModified).Max();
            return Json(new JsonObject
            {
                ["articles"] = new JsonObject
                {
                    ["error"] = error ?? Site.Error(), ["changes"] = Changes(ts), ["orderby"] = "date", ["order"] = "DESC",
                    ["items"] = new JsonArray(page.Select((a, i) => (JsonNode)ArticleInfo(a, offset + i + 1)).ToArray()),
                    ["total"] = all.Count, ["timestamp"] = ts
                }
            });
        }

        int? Limit => int.TryParse(P("nh_limit"), out var l) && l > 0 ? l : (int?)null;

        Reply Recent() => ArticleList(S.Posts(), Limit ?? 20, Int("nh_offset", 0));

        Reply CategoryArticles()
        {
            var cat = S.Category(Int("nh_id", 0));
            if (cat == null)
                return ArticleList(new JsonObject[0], Limit, 0, Site.Error(15, "Unbekannte Kategorie"));
            return ArticleList(S.PostsIn((long)cat["id"]), Limit, Int("nh_offset", 0));
        }

        Reply Related()
        {
            var a = S.Article(Int("nh_id", 0));
            if (a == null)
                return ArticleList(new JsonObject[0], null, 0, Site.Error(15, "Beitrag nicht gefunden"));
            var cats = Site.Cats(a);
            return ArticleList(S.Posts().Where(o => o != a && Site.Cats(o).Intersect(cats).Any()).Take(3), null, 0);
        }

        // ---- one article ----

        Reply ArticleDetail()
        {
            var address = P("nh_url");
            var a = address != null ? (address.StartsWith(Base) ? S.ArticleByUrl(address.Substring(Base.Length)) : null) : S.Article(Int("nh_id", 0));
            if (a == null)
                return Json(new JsonObject { ["article"] = new JsonObject { ["error"] = Site.Error(15, "Dieser Beitrag existiert nicht mehr."), ["changes"] = 0 } });
            var url = "{site}" + Site.ArticlePath(a);
            var cats = Site.Cats(a);
            var modified = Site.Unix((string)a["modified"]);
            var location = a["location_info"]?.DeepClone().AsObject();
            if (location != null)
            {
                location["ts"] = modified.ToString();
                location["cat_id"] = cats.FirstOrDefault();
            }
            return Json(new JsonObject
            {
                ["article"] = new JsonObject
                {
                    ["error"] = Site.Error(), ["id"] = (long)a["id"], ["title"] = (string)a["title"],
                    ["showFeatureImageInPost"] = string.IsNullOrEmpty((string)a["img"]) ? 0 : 1,
                    ["content"] = S.ArticlePassword(a) != null ? CategoryLoginMarker : (string)a["content"],
                    ["cat_id_array"] = new JsonArray(cats.Select(c => (JsonNode)c).ToArray()),
                    ["post_type"] = Site.IsPage(a) ? "page" : "post", ["changes"] = Changes(modified), ["showTextToSpeech"] = 1,
                    ["type"] = (string)a["type"] ?? "article", ["image_caption"] = (string)a["caption"] ?? "", ["image_copyright"] = (string)a["copyright"] ?? "",
                    ["author_name"] = (string)a["author"], ["format"] = "standard", ["sharelink"] = url,
                    ["comments_count"] = S.Comments.Count(c => (long)c["post_id"] == (long)a["id"]),
                    ["catid"] = cats.Count > 0 ? cats[0] : null, ["location"] = location == null ? 0 : 1, ["location_info"] = location,
                    ["img"] = new JsonObject { ["src"] = (string)a["img"] }, ["excerpt"] = (string)a["excerpt"],
                    ["thumb"] = new JsonArray((string)a["img"]), ["timestamp"] = modified, ["post_date"] = Site.Unix((string)a["date"]),
                    ["comment_status"] = (string)a["comment_status"]
                }
            });
        }

        /// <summary>The HTML body of an article or event; a protected category's article carries the
        /// category-login marker until its password is posted as `acpwd-pass`.</summary>
        Reply Content()
        {
            var id = Int("nh_id", 0);
            var a = S.Article(id);
            var e = a == null ? S.Events.FirstOrDefault(ev => (long)ev["id"] == id) : null;
            if (a == null && e == null)
                return AppPage("Nicht gefunden", "<p>Dieser Beitrag existiert nicht mehr.</p>", 404);
            var title = (string)(a ?? e)["title"];
            var password = a == null ? null : S.ArticlePassword(a);
            var posted = F("acpwd-pass");
            if (password != null && posted != password)
            {
                S.Log($"category login required for article {id}" + (string.IsNullOrEmpty(posted) ? "" : " (wrong password)"));
                return AppPage(title, "<div class=\"nh-category-login\">" + CategoryLoginMarker
                    + (string.IsNullOrEmpty(posted) ? "" : "<p class=\"error\">Das Passwort ist leider falsch.</p>")
                    + "<p>Dieser Inhalt ist geschützt. Bitte geben Sie das Passwort der Kategorie ein.</p></div>");
            }
            return AppPage(title, (string)(a ?? e)["content"]);
        }

        // ---- comments ----

        JsonObject CommentAuthor(JsonObject c) => new JsonObject
        {
            ["name"] = (string)c["name"], ["id"] = "0", ["email"] = (string)c["email"], ["img"] = "{site}wp-content/uploads/avatar.png"
        };

        static string Datum(JsonObject c) => DateTimeOffset.Parse((string)c["date"]).ToString("dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture);

        Reply CommentList()
        {
            var a = S.Article(Int("nh_id", 0));
            if (a == null)
                return Json(new JsonObject { ["comments"] = new JsonObject { ["error"] = Site.Error(15, "Beitrag nicht gefunden"), ["comments_count"] = "0", ["items"] = new JsonArray() } });
            var all = S.Comments.Where(c => (long)c["post_id"] == (long)a["id"]).OrderBy(c => Site.Unix((string)c["date"])).ToList();
            JsonObject Top(JsonObject c)
            {
                while ((long)c["parent"] != 0)
                    c = all.First(p => (long)p["id"] == (long)c["parent"]);
                return c;
            }
            var items = new JsonArray();
            foreach (var c in all.Where(c => (long)c["parent"] == 0).Reverse())   // newest first, as the app numbers them
            {
                var replies = all.Where(r => (long)r["parent"] != 0 && Top(r) == c).Select((r, j) => (JsonNode)new JsonObject
                {
                    ["pos"] = j + 1, ["id"] = r["id"].ToString(), ["parrent_id"] = r["parent"].ToString(), ["text"] = (string)r["text"],
                    ["datum"] = Datum(r), ["author"] = CommentAuthor(r)
                });
                items.Add(new JsonObject
                {
                    ["pos"] = items.Count + 1, ["id"] = c["id"].ToString(), ["text"] = (string)c["text"], ["datum"] = Datum(c),
                    ["author"] = CommentAuthor(c), ["subitems"] = new JsonArray(replies.ToArray())
                });
            }
            return Json(new JsonObject
            {
                ["comments"] = new JsonObject
                {
                    ["error"] = Site.Error(), ["comments_count"] = all.Count.ToString(), ["items"] = items, ["comment_status"] = (string)a["comment_status"]
                }
            });
        }

        Reply AddComment()
        {
            Reply Answer(JsonObject error, long id = 0, string status = "") => Json(new JsonObject
            {
                ["comments"] = new JsonObject { ["error"] = error, ["comment_id"] = id, ["status"] = status }
            });
            var a = S.Article(Int("nh_id", 0));
            if (a == null)
                return Answer(Site.Error(15, "Beitrag nicht gefunden"));
            if ((string)a["comment_status"] != "open")
                return Answer(Site.Error(35, "Die Kommentare zu diesem Beitrag sind geschlossen."));
            string name = P("nh_name")?.Trim(), email = P("nh_email")?.Trim(), text = P("nh_comment")?.Trim();
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(email) || string.IsNullOrEmpty(text))
                return Answer(Site.Error(30, "Name, E-Mail und Kommentar sind Pflichtfelder."));
            if (!Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
                return Answer(Site.Error(30, "Die E-Mail-Adresse ist nicht korrekt."));
            long parent = 0;
            if (!string.IsNullOrEmpty(P("nh_comment_id")))
            {
                var p = S.Comments.FirstOrDefault(c => c["id"].ToString() == P("nh_comment_id") && (long)c["post_id"] == (long)a["id"]);
                if (p == null)
                    return Answer(Site.Error(15, "Der beantwortete Kommentar existiert nicht."));
                parent = (long)p["id"];
            }
            var id = S.NextId();
            S.Comments.Add(new JsonObject
            {
                ["id"] = id, ["post_id"] = (long)a["id"], ["parent"] = parent, ["name"] = name, ["email"] = email, ["text"] = text,
                ["date"] = TimeZoneInfo.ConvertTime(DateTimeOffset.UtcNow, Site.Tz).ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture)
            });
            S.Log($"comment {id} on article {a["id"]} by {name}" + (parent != 0 ? $" (reply to {parent})" : "") + ": " + text);
            return Answer(Site.Error(), id, "approved");
        }

        // ---- social, search ----

        Reply Social()
        {
            if (P("nh_n") != "fb")
                return Json(new JsonObject { ["facebook"] = new JsonObject { ["error"] = Site.Error(24, "Unbekanntes soziales Netzwerk"), ["items"] = new JsonArray() } });
            var page = (string)S.Social["pageId"];
            var items = Site.Objects(S.Social["posts"]).OrderByDescending(p => DateTime.Parse((string)p["created_time"])).Select(p => (JsonNode)new JsonObject
            {
                ["id"] = page + "_" + p["id"], ["from"] = new JsonObject { ["name"] = (string)S.Social["pageName"], ["id"] = page },
                ["caption"] = (string)p["caption"], ["created_time"] = (string)p["created_time"], ["message"] = (string)p["message"],
                ["picture"] = Uri.EscapeDataString(((string)p["picture"] ?? "").Replace("{site}", Base))
            });
            return Json(new JsonObject { ["facebook"] = new JsonObject { ["error"] = Site.Error(), ["items"] = new JsonArray(items.ToArray()) } });
        }

        Reply SearchSettings()
        {
            var o = S.Search.DeepClone().AsObject();
            o["error"] = Site.Error();
            o["changes"] = Changes(SiteModified);
            o["timestamp"] = SiteModified;
            return Json(new JsonObject { ["items"] = o });
        }

        static string PlainText(JsonObject a) =>
            WebUtility.HtmlDecode(Regex.Replace((string)a["title"] + " " + a["excerpt"] + " " + a["content"], "<[^>]+>", " "));

        /// <summary>The search form: words of `search` and `s` (all must occur), categories of
        /// `kategorie`/`kategorie[i]` and `cat_id` (an unknown id is ignored), `zeitraum` in days.</summary>
        Reply DoSearch()
        {
            var words = (F("search") + " " + F("s")).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            var cats = (Form?.Keys ?? new List<string>()).Where(k => k == "kategorie" || k.StartsWith("kategorie["))
                .Select(k => long.TryParse(F(k), out var c) ? c : 0).Where(c => c > 0).ToList();
            if (long.TryParse(F("cat_id"), out var catId) && S.Category(catId) != null)
                cats.Add(catId);
            var since = int.TryParse(F("zeitraum"), out var days) ? DateTimeOffset.UtcNow.AddDays(-days).ToUnixTimeSeconds() : 0;
            var hits = S.Posts().Where(a =>
                words.All(w => PlainText(a).Contains(w, StringComparison.CurrentCultureIgnoreCase))
                && (cats.Count == 0 || Site.Cats(a).Any(c => cats.Any(k => S.Within(c, k))))
                && Site.Unix((string)a["date"]) >= since).ToList();
            S.Log($"search \"{string.Join(" ", words)}\" categories [{string.Join(",", cats)}]");
            if (hits.Count == 0)   // no hits: an answer without items, which the app reads as "nothing found"
                return Json(new JsonObject { ["articles"] = new JsonObject { ["error"] = Site.Error(), ["changes"] = 0, ["total"] = 0, ["timestamp"] = SiteModified } });
            return ArticleList(hits, Limit ?? 20, Int("nh_offset", 0));
        }

        // ---- events, locations, dealer ----

        static readonly string[] Weekdays = { "So", "Mo", "Di", "Mi", "Do", "Fr", "Sa" };

        /// <summary>An event with its dates computed from today (`in_days`, times, `days` long).</summary>
        JsonObject EventOut(JsonObject e, int pos)
        {
            var today = TimeZoneInfo.ConvertTime(DateTimeOffset.UtcNow, Site.Tz).Date;
            DateTimeOffset At(DateTime day, string time)
            {
                var local = day + TimeSpan.Parse(time);
                return new DateTimeOffset(local, Site.Tz.GetUtcOffset(local));
            }
            var start = At(today.AddDays((int)e["in_days"]), (string)e["start_time"]);
            var end = At(start.Date.AddDays((int?)e["days"] ?? 0), (string)e["end_time"]);
            var modified = Site.Unix((string)S.EventsFile["modified"] ?? (string)S.Data["modified"]);
            return new JsonObject
            {
                ["pos"] = pos, ["id"] = (long)e["id"], ["title"] = (string)e["title"], ["subtitle"] = (string)e["subtitle"],
                ["img"] = (string)e["img"], ["thumb"] = (string)e["img"], ["location"] = (string)e["location"],
                ["street"] = (string)e["street"], ["zip"] = (string)e["zip"], ["town"] = (string)e["town"], ["city"] = (string)e["town"],
                ["country"] = (string)e["country"], ["plz"] = (string)e["zip"], ["address"] = $"{e["street"]}, {e["zip"]} {e["town"]}",
                ["region"] = (string)e["region"], ["province"] = "", ["extra"] = "", ["short_text"] = (string)e["short_text"],
                ["sharelink"] = "{site}veranstaltungen/" + e["slug"] + "/", ["timestamp"] = modified, ["post_date"] = modified,
                ["publish_timestamp"] = modified, ["type"] = "event", ["event_id"] = e["id"].ToString(),
                ["swd"] = Weekdays[(int)start.DayOfWeek], ["ewd"] = Weekdays[(int)end.DayOfWeek],
                ["start_date"] = start.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture), ["end_date"] = end.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture),
                ["start_time"] = start.ToString("HH:mm", CultureInfo.InvariantCulture), ["end_time"] = end.ToString("HH:mm", CultureInfo.InvariantCulture),
                ["start_ts"] = start.ToUnixTimeSeconds(), ["end_ts"] = end.ToUnixTimeSeconds(),
                ["day"] = (bool?)e["all_day"] == true ? "1" : "0", ["lat"] = (double)e["lat"], ["lng"] = (double)e["lng"]
            };
        }

        Reply EventList()
        {
            var items = S.Events.Select((e, i) => EventOut(e, i + 1)).OrderBy(e => (long)e["start_ts"]).ToList();
            var modified = Site.Unix((string)S.Data["modified"]);
            return Json(new JsonObject
            {
                ["events"] = new JsonObject
                {
                    ["error"] = items.Count == 0 ? Site.Error(22, "Keine Veranstaltungen") : Site.Error(), ["timestamp"] = modified,
                    ["changes"] = Changes(modified), ["title"] = (string)S.EventsFile["title"], ["items"] = new JsonArray(items.ToArray())
                }
            });
        }

        Reply EventDetail()
        {
            var e = S.Events.FirstOrDefault(ev => (long)ev["id"] == Int("nh_id", 0));
            return e == null
                ? Json(new JsonObject { ["event"] = null, ["error"] = Site.Error(15, "Veranstaltung nicht gefunden") })
                : Json(new JsonObject { ["event"] = EventOut(e, 1) });
        }

        /// <summary>The map pins: the places of the articles that carry a location, each with its articles.</summary>
        Reply Locations()
        {
            var items = S.Posts().Where(a => a["location_info"] != null).GroupBy(a => (string)a["location_info"]["id"]).Select(g =>
            {
                var place = g.First()["location_info"];
                return (JsonNode)new JsonObject
                {
                    ["id"] = long.Parse(g.Key), ["title"] = (string)place["title"], ["lat"] = (double)place["lat"], ["lng"] = (double)place["lng"],
                    ["address"] = (string)place["address"], ["pintype"] = (string)place["pintype"],
                    ["posts"] = new JsonArray(g.Select(a => (JsonNode)new JsonObject
                    {
                        ["post_id"] = (long)a["id"], ["type"] = "article", ["cat_id"] = Site.Cats(a).FirstOrDefault()
                    }).ToArray())
                };
            }).ToArray();
            var map = S.Categories.FirstOrDefault(c => (string)c["type"] == "map");
            return Json(new JsonObject
            {
                ["locations"] = new JsonObject
                {
                    ["error"] = Site.Error(), ["items"] = new JsonArray(items), ["img"] = (string)map?["img"] ?? "",
                    ["title"] = (string)map?["title"] ?? "Standorte", ["ts"] = SiteModified, ["changes"] = Changes(SiteModified)
                }
            });
        }

        Reply DealerInfo()
        {
            var o = S.Dealer["dealerinfo"].DeepClone().AsObject();
            o["error"] = Site.Error();
            o["changes"] = Changes(SiteModified);
            o["timestamp"] = SiteModified;
            return Json(new JsonObject { ["dealerinfo"] = o });
        }

        // ---- the site's web pages ----

        Reply HomePage() => Html("Startseite", "<h1>" + S.Data["name"] + "</h1><ul>"
            + string.Concat(S.Posts().Select(a => $"<li><a href=\"{{site}}{Site.ArticlePath(a)}\">{a["title"]}</a></li>")) + "</ul>");

        /// <summary>An article, page or event by its address.</summary>
        Reply WebPage(string path)
        {
            var a = S.ArticleByUrl(path);
            if (a != null)
                return Html((string)a["title"], "<h1>" + a["title"] + "</h1>"
                    + (S.ArticlePassword(a) != null ? "<p>Dieser Inhalt ist geschützt.</p>" : (string)a["content"]));
            var e = S.Events.FirstOrDefault(ev => path.Trim('/') == "veranstaltungen/" + ev["slug"]);
            if (e != null)
                return Html((string)e["title"], "<h1>" + e["title"] + "</h1>" + e["content"]);
            return Html("Seite nicht gefunden", "<h1>Seite nicht gefunden</h1>", 404);
        }
    }
}
