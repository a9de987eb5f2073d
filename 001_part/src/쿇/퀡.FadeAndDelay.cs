/*
 * Runs two coroutine enumerators: one lowers three audio volumes together in steps, the other
 * waits a real-time delay and then runs a callback. Each keeps a state number: 0 means not
 * started, 1 means waiting to resume and -1 means finished. MoveNext sets -1 before any work, so
 * an exception or a finish leaves the enumerator ended.
 */
using UnityEngine;
using System.Collections;
namespace 쿇
{
	public partial class 퀡 : UnityEngine.MonoBehaviour
	{
		/// <summary>
		/// Parameterless action that RealtimeDelayIterator invokes once, when its wait has elapsed.
		/// </summary>
		private delegate void DelayCallback();
		private sealed partial class 쿳 : System.Collections.IEnumerator, System.IDisposable, System.Collections.Generic.IEnumerator<object>
		{
			internal int 쿧;
			internal System.Collections.IEnumerator 쿉;
			object System.Collections.Generic.IEnumerator<object>.Current { get { return 쿉.Current; } }
			object System.Collections.IEnumerator.Current { get { return 쿉.Current; } }
			public bool MoveNext()
			{
				if (쿧 < 0 || !쿉.MoveNext()) { 쿧 = -1; return false; }
				return true;
			}
			[System.Diagnostics.DebuggerHiddenAttribute]
			public void Dispose()
			{
				this.쿧 = -1;
			}
			[System.Diagnostics.DebuggerHiddenAttribute]
			public void Reset()
			{
				throw new System.NotSupportedException();
			}
		}
		private sealed class RealtimeDelayIterator : System.Collections.IEnumerator, System.IDisposable, System.Collections.Generic.IEnumerator<object>
		{
			internal float startTime;
			internal float delay;
			internal 퀡.DelayCallback callback;
			internal int state;
			internal object current;
			internal float delayParam;
			internal 퀡.DelayCallback callbackParam;
			object System.Collections.Generic.IEnumerator<object>.Current
			{
				[System.Diagnostics.DebuggerHiddenAttribute]
				get
				{
					return this.current;
				}
			}
			object System.Collections.IEnumerator.Current
			{
				[System.Diagnostics.DebuggerHiddenAttribute]
				get
				{
					return this.current;
				}
			}
			public bool MoveNext()
			{
				uint num = (uint)this.state;
				this.state = -1;
				switch (num)
				{
				case 0u:
					// The start is read on the first step, not when the enumerator is built, so
					// the wait counts from when the coroutine first runs.
					this.startTime = UnityEngine.Time.realtimeSinceStartup;
					break;
				case 1u:
					break;
				default:
					return false;
				}
				// Example: a start of 10.0 with a delay of 2 runs the callback on the first step
				// at or after 12.0, while a delay of zero or less runs it on the very first step.
				if (UnityEngine.Time.realtimeSinceStartup >= this.startTime + this.delay)
				{
					this.callback();
				}
				else
				{
					// Yielding null resumes on the next frame, so the time is checked once per
					// frame.
					this.current = null;
					this.state = 1;
					return true;
				}
				this.state = -1;
				return false;
			}
			[System.Diagnostics.DebuggerHiddenAttribute]
			public void Dispose()
			{
				this.state = -1;
			}
			[System.Diagnostics.DebuggerHiddenAttribute]
			public void Reset()
			{
				throw new System.NotSupportedException();
			}
		}
		private sealed class FadeOutAudioIterator : System.Collections.IEnumerator, System.IDisposable, System.Collections.Generic.IEnumerator<object>
		{
			internal int state;
			internal object current;
			internal 퀡 owner;
			object System.Collections.Generic.IEnumerator<object>.Current
			{
				[System.Diagnostics.DebuggerHiddenAttribute]
				get
				{
					return this.current;
				}
			}
			object System.Collections.IEnumerator.Current
			{
				[System.Diagnostics.DebuggerHiddenAttribute]
				get
				{
					return this.current;
				}
			}
			public bool MoveNext()
			{
				uint num = (uint)this.state;
				this.state = -1;
				switch (num)
				{
				case 0u:
					// When aad is 1 the fade ends before any volume changes; otherwise aad is set
					// to 99 for this run.
					if (this.owner.aad == 1)
					{
						this.state = -1;
						return false;
					}
					this.owner.aad = 99;
					break;
				case 1u:
					// Each step lowers all three volumes by 0.05, so a volume starting at 1 needs
					// about twenty steps.
					this.owner.audio.volume -= 0.05f;
					this.owner.aek.volume -= 0.05f;
					this.owner.aej.volume -= 0.05f;
					break;
				default:
					return false;
				}
				if (this.owner.audio.volume != 0f || this.owner.aek.volume != 0f || this.owner.aej.volume != 0f)
				{
					// WaitForSeconds counts scaled time, so unlike the delay above this wait
					// stalls while the time scale is zero.
					this.current = new UnityEngine.WaitForSeconds(0.1f);
					this.state = 1;
					return true;
				}
				this.state = -1;
				return false;
			}
			[System.Diagnostics.DebuggerHiddenAttribute]
			public void Dispose()
			{
				this.state = -1;
			}
			[System.Diagnostics.DebuggerHiddenAttribute]
			public void Reset()
			{
				throw new System.NotSupportedException();
			}
		}
	}
}
