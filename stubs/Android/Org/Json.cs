// The Android host's stand-in: org.json's JSONObject, read with System.Text.Json.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Org.Json
{
    public class JSONException : Java.Lang.Exception { public JSONException(string message) : base(message) { } }

    public class JSONObject : Java.Lang.Object
    {
        readonly JsonObject json;
        JSONObject(JsonObject json) { this.json = json; }

        public JSONObject(string json)
        {
            if (json == null) throw new Java.Lang.NullPointerException();
            JsonNode node;
            try { node = JsonNode.Parse(json); }
            catch (JsonException e) { throw new JSONException(e.Message + " of " + json); }
            this.json = node as JsonObject ?? throw new JSONException("Value " + json + " cannot be converted to JSONObject");
        }

        JsonNode Value(string name)
        {
            if (!json.TryGetPropertyValue(name, out var v)) throw new JSONException("No value for " + name);
            return v;
        }

        public JSONObject GetJSONObject(string name) =>
            Value(name) is JsonObject o ? new JSONObject(o) : throw new JSONException("Value at " + name + " is not a JSONObject");

        /// <summary>The value as text: strings as they are, anything else as JSON ("null" for null).</summary>
        public string GetString(string name)
        {
            var v = Value(name);
            if (v == null) return "null";
            return v is JsonValue value && value.TryGetValue(out string s) ? s : v.ToJsonString();
        }

        /// <summary>As GetString, but "" where the name has no value.</summary>
        public string OptString(string name) => json.ContainsKey(name) ? GetString(name) : "";

        public override string ToString() => json.ToJsonString();
    }
}
