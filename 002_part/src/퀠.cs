/* 쿇.퀠: the JSON object of an ad event, over LitJson: 쾺(key) reads a field, 쿇(key, value) writes one. */
using LitJson;

namespace 쿇{
	public class 퀠 {
		public class Node {
			public string av;
			public object aw;
		}

		readonly JsonData data;

		public 퀠() {
			data = new JsonData();
			data.SetJsonType(JsonType.Object);
		}

		public 퀠(string text) {
			data = JsonMapper.ToObject(text);
		}

		/// <summary>
		/// A missing key or a JSON null gives a Node whose fields are both null. Otherwise aw holds
		/// the string, int, long, double or bool value, or the nested JSON text, and av holds its
		/// invariant-culture text, so 2.5 reads "2.5".
		/// </summary>
		public Node 쾺(string key) {
			Node node = new Node();
			if (!data.ContainsKey(key) || data[key] == null) return node;
			JsonData v = data[key];
			node.aw = v.IsString ? (string)v : v.IsInt ? (int)v : v.IsLong ? (long)v : v.IsDouble ? (double)v : v.IsBoolean ? (bool)v : (object)v.ToJson();
			node.av = node.aw as string ?? System.Convert.ToString(node.aw, System.Globalization.CultureInfo.InvariantCulture);
			return node;
		}

		/// <summary>
		/// Writing a key that already exists replaces its value.
		/// </summary>
		public void 쿇(string key, string value) { data[key] = value; }

		public void 쿇(string key, int value) { data[key] = value; }

		public override string ToString() { return data.ToJson(); }
	}
}
