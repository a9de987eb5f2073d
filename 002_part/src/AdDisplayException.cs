/*
 * Exception whose message is a fixed a.d string, or the detail wrapped between two others.
 */
using UnityEngine;

namespace 쿇{
	public class AdDisplayException : System.Exception {
		public AdDisplayException() : base(a.d.퀉퀏()) {}
		public AdDisplayException(string detail) : base(a.d.퀉쿛() + detail + a.d.퀉퀐()) {}
	}
}
