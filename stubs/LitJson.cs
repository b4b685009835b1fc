// Stand-in for the one LitJson member that SellaRex calls and the served LitJson package lacks:
// JsonData.Contains(name). Not part of LitJson; it hands on to the package's ContainsKey.
namespace LitJson
{
    public static class JsonDataExtensions
    {
        /// <summary>
        /// Whether the JSON object has a member of that name
        /// </summary>
        public static bool Contains(this JsonData data, string name)
        {
            return data.ContainsKey(name);
        }
    }
}
