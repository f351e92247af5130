// 本程序是替身服务器：内容、评论、配置、统计与设备服务器在这里不可得，
// 它在 127.0.0.1 上按 /{原主机}/{原路径} 回答 DataService 的每个请求，
// 答复由 catalog.json 与请求内容计算得出：卡片、片库、标签、搜索、TVG、名人、评论（可发表）、
// 播放记录、订阅、关注、付费角标、配置；签名不符的请求被拒绝；统计与设备注册被记录。
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http;

namespace SylevoServer;

/// <summary>
/// 替身服务器。
/// </summary>
public static class StandInServer
{
    /// <summary>
    /// 入口：dotnet run --project stubs/server [-- --urls http://127.0.0.1:5080] [--data path/to/catalog.json]。
    /// </summary>
    public static void Main(string[] args)
    {
        var i = Array.IndexOf(args, "--data");
        var data = i >= 0 && i + 1 < args.Length ? args[i + 1] : Path.Combine(AppContext.BaseDirectory, "catalog.json");
        var u = Array.IndexOf(args, "--urls");
        Create(data, u >= 0 && u + 1 < args.Length ? args[u + 1] : "http://127.0.0.1:5080").Run();
    }

    /// <summary>
    /// 以数据文件建立服务器，监听给定的地址。
    /// </summary>
    public static WebApplication Create(string dataFile, string url)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        builder.WebHost.UseUrls(url);
        var app = builder.Build();
        new Catalog(JsonNode.Parse(File.ReadAllText(dataFile)).AsObject()).Map(app);
        return app;
    }
}

internal sealed class Catalog(JsonObject data)
{
    private readonly object locker = new();
    private readonly JsonArray pingbacks = new();
    private readonly JsonArray devices = new();
    private int commentSeed = 1000;

    private JsonArray Titles => data["titles"].AsArray();

    public void Map(WebApplication app)
    {
        app.MapGet("/static.example/ext/config/uwp/v1.json", () => Json(data["config"]));
        app.MapGet("/mesh.example/portal/v5/channel/{key}", (string key, HttpRequest req) => Cards(key, Int(req, "page", 1)));
        app.MapGet("/mesh.example/videolib/data", Library);
        app.MapGet("/mesh.example/portal/videolib/tag", (HttpRequest req) => Json(Tags(Int(req, "channel_id", 0))));
        app.MapGet("/mesh.example/portal/search/homePageV3", Search);
        app.MapGet("/mesh.example/portal/search/searchKeyWord", Suggest);
        app.MapGet("/mesh.example/tvg/v2/base_info", (HttpRequest req) => Signed(req, "secret_key", "sign", false, false, () => Tvg(Str(req, "entity_id"))));
        app.MapGet("/mesh.example/tvg/people_related", (HttpRequest req) => Signed(req, "secret_key", "sign", false, false, () => Star(Str(req, "people_id"))));
        app.MapGet("/comment.example/v3/comment/get_baseline_comments.action", CommentList);
        app.MapGet("/comment.example/v3/comment/publish.action", Publish);
        app.MapGet("/mesh.example/tvg/my/v2/play_history", (HttpRequest req) => Signed(req, "secret_key", "sign", false, false, () => History(req)));
        app.MapGet("/mesh.example/tvg/my/my_subscribe", (HttpRequest req) => Signed(req, "secret_key", "sign", false, false, () => Subscriptions(req)));
        app.MapGet("/mesh.example/tvg/my/my_follow", (HttpRequest req) => Signed(req, "secret_key", "sign", false, true, () => Follows(Str(req, "uid"))));
        app.MapGet("/mesh.example/player/video/mark_type/info", (HttpRequest req) => Signed(req, "key", "paymark", true, false,
            () => new JsonObject { ["data"] = new JsonObject { ["mark_type"] = data["paymarks"].DeepClone() } }));
        app.MapPut("/device.example/device/alpha/{id}", RegisterDevice);
        app.MapPost("/msg.example/{code}", Pingback);
        app.MapGet("/stub/records", () =>
        {
            lock (locker)
                return Json(new JsonObject { ["pingbacks"] = pingbacks.DeepClone(), ["devices"] = devices.DeepClone() });
        });
    }

    private static IResult Json(JsonNode node, int status = 200) => Results.Text(node.ToJsonString(), "application/json", Encoding.UTF8, status);

    private static string Str(HttpRequest req, string key) => req.Query.TryGetValue(key, out var v) ? v.ToString() : null;

    private static int Int(HttpRequest req, string key, int defaultValue) => int.TryParse(Str(req, key), out var i) ? i : defaultValue;

    private static string Md5(string s) => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(s)));

    /// <summary>
    /// 校验签名：除 sign 外的字段按键排序，（编码或不编码地）拼接后加上密钥，取 MD5。
    /// </summary>
    private IResult Signed(HttpRequest req, string key, string secret, bool lower, bool raw, Func<JsonNode> answer)
    {
        var pairs = req.Query.Where(p => p.Key != "sign").Select(p => new KeyValuePair<string, string>(p.Key, p.Value.ToString())).OrderBy(p => p.Key);
        var text = string.Join('&', pairs.Select(p => raw ? p.Key + "=" + p.Value : Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)))
            + "&" + key + "=" + data["secrets"][secret].GetValue<string>();
        var sign = Md5(text);
        var given = Str(req, "sign");
        if (given != (lower ? sign : sign.ToUpperInvariant()))
            return Json(new JsonObject { ["code"] = "E403", ["msg"] = "sign mismatch" }, 403);
        return Json(answer());
    }

    private JsonObject Title(string id) => Titles.OfType<JsonObject>().FirstOrDefault(t => (string)t["id"] == id
        || t["episodes"].AsArray().Any(e => (string)e["id"] == id));

    private JsonObject User(Func<JsonObject, bool> match) => data["users"].AsArray().OfType<JsonObject>().FirstOrDefault(match);

    private JsonObject UserByCookie(string cookie) => string.IsNullOrEmpty(cookie) ? null : User(u => (string)u["cookie"] == cookie);

    private static string Image(string id) => $"https://pic.example/{id}.jpg";

    private static string PlayUrl(JsonObject title, string episode = null)
        => $"qips://tvid={episode ?? (string)title["episodes"][0]["id"]};albumid={title["id"]};";

    private IEnumerable<JsonObject> TitlesOf(int channel)
        => Titles.OfType<JsonObject>().Where(t => channel == 100 || (int)t["channel"] == channel);

    private static JsonObject Tile(JsonObject t) => new()
    {
        ["title"] = (string)t["title"],
        ["image_url"] = Image((string)t["id"]),
        ["second_title"] = (string)t["desc"],
        ["play_url"] = PlayUrl(t),
        ["pay_mark"] = (string)t["paymark"],
    };

    private IResult Cards(string key, int page)
    {
        var channel = data["channels"].AsArray().OfType<JsonObject>().FirstOrDefault(c => (string)c["key"] == key);
        if (channel is null)
            return Json(new JsonObject { ["code"] = "E404", ["msg"] = "no such channel" }, 404);
        var id = (int)channel["id"];
        var titles = TitlesOf(id).ToList();
        var cards = new List<JsonNode>
        {
            new JsonObject
            {
                ["temp"] = new JsonObject { ["id"] = 62 },
                ["video"] = new JsonArray(new JsonObject
                {
                    ["data"] = new JsonArray(titles.Take(3).Select(t => (JsonNode)new JsonObject
                    {
                        ["title"] = (string)t["title"],
                        ["desc"] = (string)t["desc"],
                        ["image_url"] = Image((string)t["id"]),
                        ["play_url"] = PlayUrl(t),
                        ["mark_type_show"] = t["paymark"] is null ? 0 : 4,
                        ["pay_mark_url"] = (string)t["paymark"],
                    }).ToArray()),
                }),
                ["lib_keys"] = new JsonObject
                {
                    ["channel_id"] = id,
                    ["keys"] = new JsonArray(titles.Select(t => (string)t["tags"]["genre"]).Distinct().Select(g => (JsonNode)g).ToArray()),
                },
            },
        };
        var n = 0;
        foreach (var chunk in titles.Chunk(2))
        {
            cards.Add(new JsonObject
            {
                ["temp"] = new JsonObject { ["id"] = 60 },
                ["title"] = $"{channel["name"]}精选 {++n}",
                ["video"] = new JsonArray(new JsonObject { ["data"] = new JsonArray(chunk.Select(t => (JsonNode)Tile(t)).ToArray()) }),
            });
        }

        return Json(new JsonObject
        {
            ["page"] = page,
            ["items"] = new JsonArray(cards.Skip((page - 1) * 2).Take(2).ToArray()),
        });
    }

    private IResult Library(HttpRequest req)
    {
        var size = Math.Max(1, Int(req, "ret_num", 180));
        var page = Math.Max(1, Int(req, "page_id", 1));
        var filters = data["tagGroups"].AsArray().Select(g => (string)g["param"])
            .Select(p => (Param: p, Value: Str(req, p))).Where(f => !string.IsNullOrEmpty(f.Value)).ToList();
        var list = TitlesOf(Int(req, "channel_id", 0))
            .Where(t => filters.All(f => (string)t["tags"][f.Param] == f.Value))
            .Skip((page - 1) * size).Take(size).Select(t => (JsonNode)Tile(t)).ToArray();
        return Json(new JsonObject { ["data"] = new JsonArray(list) });
    }

    private JsonArray Tags(int channel)
    {
        var titles = TitlesOf(channel).ToList();
        var groups = new JsonArray();
        if (titles.Count == 0)
            return groups;
        foreach (var g in data["tagGroups"].AsArray())
        {
            var tags = new JsonArray(new JsonObject { ["query_value"] = "NONE", ["text"] = "全部" });
            foreach (var v in titles.Select(t => (string)t["tags"][(string)g["param"]]).Where(v => !string.IsNullOrEmpty(v)).Distinct().Order())
                tags.Add(new JsonObject { ["query_value"] = v, ["text"] = v });
            groups.Add(new JsonObject { ["query_param"] = (string)g["param"], ["group"] = (string)g["name"], ["tags"] = tags });
        }

        return groups;
    }

    private JsonObject Person(string id) => data["people"].AsArray().OfType<JsonObject>().FirstOrDefault(p => (string)p["id"] == id);

    private IEnumerable<JsonObject> Matches(string keyword) => string.IsNullOrWhiteSpace(keyword) ? [] : Titles.OfType<JsonObject>()
        .Where(t => ((string)t["title"]).Contains(keyword, StringComparison.OrdinalIgnoreCase)
            || t["actors"].AsArray().Concat(t["directors"].AsArray()).Any(p => ((string)Person((string)p)?["name"])?.Contains(keyword) == true));

    private IResult Search(HttpRequest req)
    {
        var size = Math.Max(1, Int(req, "pageSize", 20));
        var page = Math.Max(1, Int(req, "pageNum", 1));
        var templates = Matches(Str(req, "key")).Skip((page - 1) * size).Take(size).Select(t =>
        {
            var episodes = t["episodes"].AsArray().OfType<JsonObject>().ToList();
            var names = (string key) => new JsonArray(t[key].AsArray().Select(p => (JsonNode)new JsonObject { ["name"] = (string)Person((string)p)?["name"] }).ToArray());
            return (JsonNode)new JsonObject
            {
                ["template"] = (int)t["channel"] switch { 2 => 101, 6 => 102, _ => 103 },
                ["albumInfo"] = new JsonObject
                {
                    ["title"] = (string)t["title"],
                    ["img"] = Image((string)t["id"]),
                    ["playUrl"] = PlayUrl(t),
                    ["siteId"] = "sylevo",
                    ["paymark"] = (string)t["paymark"],
                    ["properties"] = new JsonArray("director", "actor"),
                    ["director"] = new JsonObject { ["title"] = "导演", ["values"] = names("directors") },
                    ["actor"] = new JsonObject { ["title"] = "主演", ["values"] = names("actors") },
                    ["videos"] = new JsonArray(episodes.Select((e, i) => (JsonNode)new JsonObject
                    {
                        ["number"] = (i + 1).ToString(),
                        ["title"] = (string)e["title"],
                        ["img"] = Image((string)e["id"]),
                        ["playUrl"] = PlayUrl(t, (string)e["id"]),
                    }).ToArray()),
                },
            };
        }).ToArray();
        return Json(new JsonObject { ["data"] = new JsonObject { ["templates"] = new JsonArray(templates) } });
    }

    private IResult Suggest(HttpRequest req)
    {
        var key = Str(req, "key");
        var names = Matches(key).Select(t => (string)t["title"])
            .Concat(data["people"].AsArray().Select(p => (string)p["name"]).Where(n => !string.IsNullOrEmpty(key) && n.Contains(key)))
            .Distinct().Take(10).Select(n => (JsonNode)new JsonObject { ["name"] = n }).ToArray();
        return Json(new JsonObject { ["data"] = new JsonObject { ["keyWordData"] = new JsonArray(names) } });
    }

    private JsonNode Tvg(string entity)
    {
        var t = Title(entity);
        if (t is null)
            return new JsonObject { ["code"] = "E404", ["data"] = null };
        var id = (string)t["id"];
        var episodes = t["episodes"].AsArray().OfType<JsonObject>().ToList();
        var current = episodes.FirstOrDefault(e => (string)e["id"] == entity) ?? episodes[0];
        var people = (string key) => new JsonArray(t[key].AsArray().Select(p => Person((string)p)).Where(p => p != null).Select(p => (JsonNode)new JsonObject
        {
            ["id"] = (string)p["id"],
            ["name"] = (string)p["name"],
            ["image_url"] = Image((string)p["id"]),
            ["character"] = (string)p["roles"][id],
        }).ToArray());
        var pages = episodes.Chunk(20).Select((chunk, i) => (Key: $"{i * 20 + 1}-{i * 20 + chunk.Length}", Items: chunk)).ToList();
        var paged = new JsonObject();
        foreach (var (key, items) in pages)
        {
            paged[key] = new JsonArray(items.Select(e => (JsonNode)new JsonObject
            {
                ["album_order"] = (episodes.IndexOf(e) + 1).ToString(),
                ["id"] = (string)e["id"],
                ["title"] = (string)e["title"],
                ["play_url"] = PlayUrl(t, (string)e["id"]),
                ["image_url"] = Image((string)e["id"]),
                ["pay_mark"] = (string)t["paymark"],
                ["content_type"] = e["trailer"] is null ? 1 : 3,
            }).ToArray());
        }

        var related = Titles.OfType<JsonObject>().Where(o => o != t && (int)o["channel"] == (int)t["channel"]).Select(o => (JsonNode)Tile(o)).ToArray();
        var blocks = new JsonArray
        {
            new JsonObject { ["bk_type"] = "meta", ["data"] = new JsonObject { ["data"] = new JsonObject { ["title"] = (string)t["title"], ["score"] = (string)t["score"], ["desc"] = (string)t["desc"], ["tags"] = new JsonArray(t["tags"].AsObject().Select(p => (JsonNode)(string)p.Value).ToArray()) } } },
            new JsonObject { ["bk_type"] = "album_episodes", ["data"] = new JsonObject { ["data"] = new JsonObject { ["videos"] = new JsonObject { ["page_keys"] = new JsonArray(pages.Select(p => (JsonNode)p.Key).ToArray()), ["feature_paged"] = paged } } } },
            new JsonObject { ["bk_type"] = "people", ["bk_title"] = "演职人员", ["data"] = new JsonObject { ["data"] = new JsonObject { ["actors"] = people("actors"), ["directors"] = people("directors") } } },
            new JsonObject { ["bk_type"] = "video_list", ["bk_title"] = "相关推荐", ["bk_id"] = "related", ["data"] = new JsonObject { ["data"] = new JsonObject { ["videos"] = new JsonObject { ["videos"] = new JsonArray(related) } } } },
            new JsonObject { ["bk_type"] = "comments", ["bk_title"] = "评论" },
        };
        if (t["update_info"] is JsonNode update)
            blocks.Insert(1, new JsonObject { ["bk_type"] = "album_update", ["data"] = new JsonObject { ["data"] = new JsonObject { ["title"] = "更新", ["update_info"] = (string)update, ["image_url"] = Image(id + "-schedule") } } });
        return new JsonObject
        {
            ["code"] = "A00000",
            ["data"] = new JsonObject
            {
                ["base_data"] = new JsonObject
                {
                    ["_id"] = id,
                    ["qipu_id"] = (string)current["id"],
                    ["title"] = (string)t["title"],
                    ["current_video_title"] = (string)current["title"],
                    ["desc"] = (string)t["desc"],
                    ["image_url"] = Image(id),
                    ["play_url"] = PlayUrl(t, (string)current["id"]),
                },
                ["template"] = new JsonObject { ["tabs"] = new JsonArray(new JsonObject { ["tab_title"] = "详情", ["display"] = true, ["blocks"] = blocks }) },
            },
        };
    }

    private JsonNode Star(string id)
    {
        var p = Person(id);
        if (p is null)
            return new JsonObject { ["code"] = "E404", ["data"] = null };
        var works = Titles.OfType<JsonObject>().Where(t => t["actors"].AsArray().Concat(t["directors"].AsArray()).Any(x => (string)x == id));
        return new JsonObject
        {
            ["data"] = new JsonObject
            {
                ["name"] = (string)p["name"],
                ["desc"] = (string)p["desc"],
                ["img_url"] = Image(id),
                ["related_video"] = new JsonArray(works.Select(t => (JsonNode)new JsonObject
                {
                    ["title"] = (string)t["title"],
                    ["image_url"] = Image((string)t["id"]),
                    ["play_url"] = PlayUrl(t),
                    ["publish_date"] = (string)t["tags"]["year"],
                }).ToArray()),
            },
        };
    }

    private JsonObject CommentJson(JsonObject c)
    {
        var u = User(x => (string)x["uid"] == (string)c["uid"]);
        var json = new JsonObject
        {
            ["id"] = (string)c["id"],
            ["content"] = (string)c["content"],
            ["addTime"] = (long)c["time"],
            ["userInfo"] = new JsonObject { ["uid"] = (string)c["uid"], ["uname"] = (string)u?["name"], ["icon"] = (string)u?["icon"] },
        };
        if (c["replies"] is JsonArray replies)
            json["replies"] = new JsonArray(replies.OfType<JsonObject>().Select(r => (JsonNode)CommentJson(r)).ToArray());
        return json;
    }

    private JsonArray CommentsOf(string id)
    {
        var all = data["comments"].AsObject();
        if (all[id] is not JsonArray list)
            all[id] = list = new JsonArray();
        return list;
    }

    private IResult CommentList(HttpRequest req)
    {
        lock (locker)
        {
            var list = CommentsOf(Str(req, "content_id")).OfType<JsonObject>().OrderByDescending(c => (long)c["time"]).ToList();
            var last = Str(req, "last_id");
            var start = string.IsNullOrEmpty(last) ? 0 : list.FindIndex(c => (string)c["id"] == last) + 1;
            var size = Math.Max(1, Int(req, "page_size", 10));
            var page = list.Skip(start).Take(size).Select(c => (JsonNode)CommentJson(c)).ToArray();
            return Json(new JsonObject
            {
                ["code"] = "A00000",
                ["data"] = new JsonObject
                {
                    ["comments"] = new JsonArray(page),
                    ["totalCount"] = list.Count,
                    ["remaining"] = list.Count > start + size ? 1 : 0,
                    ["cloudControl"] = new JsonObject { ["publishCommentAllowed"] = UserByCookie(Str(req, "authcookie")) != null },
                },
            });
        }
    }

    private IResult Publish(HttpRequest req)
    {
        var user = UserByCookie(Str(req, "authcookie"));
        var text = Str(req, "text")?.Trim();
        var id = Str(req, "content_id");
        if (user is null)
            return Json(new JsonObject { ["code"] = "P00001", ["msg"] = "login required" });
        if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(id))
            return Json(new JsonObject { ["code"] = "P00002", ["msg"] = "empty comment" });
        lock (locker)
        {
            var list = CommentsOf(id);
            var comment = new JsonObject { ["id"] = $"c{++commentSeed}", ["uid"] = (string)user["uid"], ["content"] = text, ["time"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() };
            list.Add(comment);
            return Json(new JsonObject { ["code"] = "A00000", ["data"] = CommentJson(comment) });
        }
    }

    private JsonNode History(HttpRequest req)
    {
        var user = UserByCookie(Str(req, "auth_cookie"));
        if (user is null)
            return new JsonObject { ["code"] = "P00001", ["data"] = null };
        var channel = Int(req, "channelId", 0);
        var size = Math.Max(1, Int(req, "page_size", 30));
        var page = Math.Max(1, Int(req, "page_num", 1));
        var records = user["history"].AsArray().OfType<JsonObject>()
            .Select(h => (H: h, T: Title((string)h["episode"])))
            .Where(x => x.T != null && (channel <= 0 || (int)x.T["channel"] == channel))
            .Skip((page - 1) * size).Take(size)
            .Select(x => (JsonNode)new JsonObject
            {
                ["id"] = (string)x.H["episode"],
                ["albumId"] = (string)x.T["id"],
                ["title"] = (string)x.T["title"],
                ["image_url"] = Image((string)x.T["id"]),
                ["play_url"] = PlayUrl(x.T, (string)x.H["episode"]),
                ["watch_progress_percent"] = (int)x.H["progress"],
                ["pay_mark"] = (string)x.T["paymark"],
            }).ToArray();
        return new JsonObject { ["code"] = "A00000", ["data"] = new JsonObject { ["records"] = new JsonArray(records) } };
    }

    private JsonNode Subscriptions(HttpRequest req)
    {
        var user = UserByCookie(Str(req, "auth_cookie"));
        if (user is null)
            return new JsonObject { ["code"] = "P00001", ["data"] = null };
        var channel = Int(req, "channel_id", 0);
        var list = user["subscriptions"].AsArray().Select(s => Title((string)s))
            .Where(t => t != null && (channel <= 0 || (int)t["channel"] == channel))
            .Take(Math.Max(1, Int(req, "limit", 40))).Select(t => (JsonNode)Tile(t)).ToArray();
        return new JsonObject { ["code"] = "A00000", ["data"] = new JsonArray(list) };
    }

    private JsonNode Follows(string uid)
    {
        var user = string.IsNullOrEmpty(uid) ? null : User(u => (string)u["uid"] == uid);
        if (user is null)
            return new JsonObject { ["code"] = "P00001", ["data"] = null };
        var feeds = user["follows"].AsArray().OfType<JsonObject>().Select(f => (JsonNode)new JsonObject
        {
            ["feeds"] = new JsonArray(f["titles"].AsArray().Select(s => Title((string)s)).Where(t => t != null).Select(t => (JsonNode)new JsonObject
            {
                ["userInfo"] = new JsonObject { ["name"] = (string)f["name"], ["iconUrl"] = (string)f["icon"], ["profileUrl"] = (string)f["profile"] },
                ["resourceContent"] = new JsonObject
                {
                    ["videoInfos"] = new JsonArray(new JsonObject
                    {
                        ["title"] = (string)t["title"],
                        ["imageLink"] = Image((string)t["id"]),
                        ["subTitle"] = (string)t["desc"],
                        ["play_url"] = PlayUrl(t),
                    }),
                },
            }).ToArray()),
        }).ToArray();
        return new JsonObject { ["code"] = "A00000", ["data"] = new JsonObject { ["userfeeds"] = new JsonArray(feeds) } };
    }

    private async Task<IResult> RegisterDevice(string id, HttpRequest req)
    {
        var time = req.Headers["X-Sylevo-Time"].ToString();
        var nonce = req.Headers["X-Sylevo-Nonce"].ToString();
        var sign = req.Headers["X-Sylevo-Sign"].ToString();
        if (string.IsNullOrEmpty(time) || !string.Equals(sign, Md5($"{time}&{nonce}&{data["secrets"]["device"]}"), StringComparison.OrdinalIgnoreCase))
            return Json(new JsonObject { ["code"] = "E401", ["msg"] = "bad signature" }, 401);
        var body = JsonNode.Parse(await new StreamReader(req.Body).ReadToEndAsync());
        lock (locker)
        {
            devices.Add(new JsonObject { ["id"] = id, ["body"] = body });
            return Json(new JsonObject { ["code"] = "A00000", ["id"] = id, ["count"] = devices.Count });
        }
    }

    private async Task<IResult> Pingback(string code, HttpRequest req)
    {
        var form = await req.ReadFormAsync();
        JsonNode msg;
        try
        {
            msg = JsonNode.Parse(form["msg"].ToString());
        }
        catch (JsonException)
        {
            return Results.BadRequest();
        }

        lock (locker)
            pingbacks.Add(new JsonObject { ["code"] = code, ["msg"] = msg });
        return Results.Ok();
    }
}
