/*
 * Event that tags AdDataEvent with one of three fixed AdKind values. The kind comes from an
 * integer on the Java side or from a name in a 퀠 value, and 쿇() writes it back by name.
 */
using UnityEngine;
using System.Collections.Generic;

namespace 쿇{

	public class AdTypeEvent : AdDataEvent {

		/// <summary>
		/// The private constructor limits instances to Primary, Default and Secondary, so kinds can
		/// be compared by reference.
		/// </summary>
		public sealed class AdKind
		{
			private readonly string name;
			private readonly int value;

			private AdKind(int value, string name) {
				this.name = name;
				this.value = value;
			}

			public static readonly AdKind Primary = new AdKind(0, a.d.퀉쿕());
			public static readonly AdKind Default = new AdKind(1, a.d.퀉쿫());
			public static readonly AdKind Secondary = new AdKind(2, a.d.퀉퀒());

			public override string ToString() {
				return name;
			}

			public int GetValue() {
				return value;
			}
		}
		public AdTypeEvent.AdKind AdType;

		/// <summary>
		/// Built on the first 퀠 read, and its 0 and 1 are switch indices, not GetValue() results.
		/// </summary>
		private static Dictionary<string,int> typeLookup;

		public AdTypeEvent
			( 
				  AdTypeEvent.AdKind adType
				, string first
				, string second
				, string third
				, AdEventParameter parameter
			)
			: base(first, second, third, parameter) {
			AdType = adType;
		}

		public AdTypeEvent(AndroidJavaObject javaObject) : base(javaObject)	{
			// The values 0, 1 and 2 match GetValue(), and any other number, such as 5, falls back
			// to Default.
			int kind = javaObject.Call<AndroidJavaObject>(a.d.퀉퀓()).Call<int>(a.d.퀉쾷());

			switch (kind) {
				case 0:
					AdType = AdTypeEvent.AdKind.Primary;
					break;
				case 1:
					AdType = AdTypeEvent.AdKind.Default;
					break;
				case 2:
					AdType = AdTypeEvent.AdKind.Secondary;
					break;
				default:
					AdType = AdTypeEvent.AdKind.Default;
					break;
			}
		}

		public AdTypeEvent(퀠 json) : base(json) {
			string typeName = json.쾺(a.d.퀉퀥()).av;
			// Default stays when the name is null or not in typeLookup, which includes Default's
			// own name, so it still reads back as Default.
			AdType = AdTypeEvent.AdKind.Default;
			if (typeName != null) {
				if (typeLookup == null) {
					typeLookup = new Dictionary<string,int>(2) { {a.d.퀉쿕(), 0}, {a.d.퀉퀒(), 1} };
				}
				int index;
				if (typeLookup.TryGetValue(typeName, out index)) {
					switch (index) {
						case 0:
							AdType = AdTypeEvent.AdKind.Primary;
							break;
						case 1:
							AdType = AdTypeEvent.AdKind.Secondary;
							break;
					}
				}
			}
		}

		public override 퀠 쿇() {
			퀠 json = base.쿇();
			json.쿇(a.d.퀉퀥(), AdType.ToString());
			return json;
		}
	}
}
