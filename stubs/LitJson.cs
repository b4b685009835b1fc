// Stand-in for LitJson, which no registry serves here. Not the real LitJson: only the members that
// SellaRex calls, with the JSON text work handed on to Newtonsoft.Json.
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace LitJson
{
    /// <summary>
    /// A JSON object (members by name) or a single value
    /// </summary>
    public class JsonData
    {
        private readonly Dictionary<string, JsonData> m_members;
        private readonly object m_value;

        /// <summary>
        /// An empty JSON object
        /// </summary>
        public JsonData()
        {
            m_members = new Dictionary<string, JsonData>();
        }

        private JsonData(object value)
        {
            m_value = value;
        }

        /// <summary>
        /// A member of the object; getting one that is not there throws
        /// </summary>
        public JsonData this[string name]
        {
            get { return Members[name]; }
            set { Members[name] = value; }
        }

        private Dictionary<string, JsonData> Members
        {
            get
            {
                if (m_members == null)
                    throw new InvalidOperationException("The JSON value is not an object");
                return m_members;
            }
        }

        private object Value
        {
            get
            {
                if (m_members != null)
                    throw new InvalidCastException("A JSON object is not a single value");
                return m_value;
            }
        }

        public bool Contains(string name)
        {
            return Members.ContainsKey(name);
        }

        public static implicit operator JsonData(int value) { return new JsonData(value); }
        public static implicit operator JsonData(bool value) { return new JsonData(value); }
        public static implicit operator JsonData(string value) { return new JsonData(value); }

        public static explicit operator int(JsonData data) { return data.As<int>(); }
        public static explicit operator string(JsonData data) { return data.As<string>(); }
        public static explicit operator bool(JsonData data) { return data.As<bool>(); }

        /// <summary>
        /// The value, which must be of that type
        /// </summary>
        private T As<T>()
        {
            if (!(Value is T))
                throw new InvalidCastException("The JSON value is not a " + typeof(T).Name);
            return (T)Value;
        }

        /// <summary>
        /// A single value as text
        /// </summary>
        public override string ToString()
        {
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }

        internal JToken ToToken()
        {
            if (m_members == null)
                return new JValue(m_value);
            JObject result = new JObject();
            foreach (KeyValuePair<string, JsonData> member in m_members)
                result.Add(member.Key, member.Value.ToToken());
            return result;
        }

        internal static JsonData FromToken(JToken token)
        {
            if (token.Type == JTokenType.Integer && (long)token >= int.MinValue && (long)token <= int.MaxValue)
                return new JsonData((int)token);
            if (token is JValue)
                return new JsonData(((JValue)token).Value);
            if (!(token is JObject))
                throw new JsonException("Only JSON objects and single values are read");
            JsonData result = new JsonData();
            foreach (JProperty member in ((JObject)token).Properties())
                result[member.Name] = FromToken(member.Value);
            return result;
        }
    }

    /// <summary>
    /// Reads and writes JSON text
    /// </summary>
    public static class JsonMapper
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { DateParseHandling = DateParseHandling.None };

        /// <summary>
        /// Reads JSON text; throws on text that is not JSON
        /// </summary>
        public static JsonData ToObject(string json)
        {
            return JsonData.FromToken(JsonConvert.DeserializeObject<JToken>(json, Settings));
        }

        public static string ToJson(JsonData data)
        {
            return data.ToToken().ToString(Formatting.None);
        }
    }
}
