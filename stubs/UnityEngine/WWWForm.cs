// Stand-in for UnityEngine.WWWForm: the fields of a form post, kept in the order they were added.
using System.Collections.Generic;

namespace UnityEngine
{
    public class WWWForm
    {
        /// <summary>The fields added so far, name and value, in order.</summary>
        public readonly List<KeyValuePair<string, string>> Fields = new List<KeyValuePair<string, string>>();

        public void AddField(string fieldName, string value)
        {
            Fields.Add(new KeyValuePair<string, string>(fieldName, value));
        }

        public void AddField(string fieldName, int i)
        {
            AddField(fieldName, i.ToString());
        }

        /// <summary>The form as an urlencoded request body.</summary>
        internal byte[] Body => System.Text.Encoding.UTF8.GetBytes(string.Join("&", Fields.ConvertAll(f =>
            System.Net.WebUtility.UrlEncode(f.Key) + "=" + System.Net.WebUtility.UrlEncode(f.Value ?? ""))));
    }
}
