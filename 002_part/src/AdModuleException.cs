/*
 * Exception whose message is a fixed a.d string, or the detail wrapped between two others.
 */
using UnityEngine;

namespace 쿇{
	public class AdModuleException : System.Exception {
		public AdModuleException() : base(a.d.퀉퀁()) {}
		public AdModuleException(string detail) : base(a.d.퀉쾹() + detail + a.d.퀉쿷()) {}
	}
}
