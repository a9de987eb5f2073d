/*
 * Exception whose message wraps the first and second arguments between fixed a.d strings.
 */
using UnityEngine;

namespace 쿇{
	public class AdClickException : System.Exception {
		public AdClickException() : base(a.d.퀉퀎()) {}
		public AdClickException(string first, string second) : base(a.d.퀉쿜() + first + a.d.퀉쿩() + second) {}
	}
}
