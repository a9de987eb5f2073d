/* 쿇.쿟: a macro the ad side runs (name, kind, time), carried by MacroEventParameter. */
namespace 쿇{
	public class 쿟 {
		public enum 퀈 { 퀉 }

		public string Name;
		public 퀈 Kind;
		public double Time;

		public 쿟(string name, 퀈 kind, double time) {
			Name = name;
			Kind = kind;
			Time = time;
		}
	}
}
