// Stand-in for Xamarin.Android's Java.Util.Concurrent executors: Executors.NewSingleThreadScheduledExecutor,
// IScheduledExecutorService.ScheduleAtFixedRate and Shutdown, IScheduledFuture.Cancel and TimeUnit. One worker
// thread runs the due tasks on the wall clock, each at a fixed rate; a task that throws is not run again.
// Shutdown drops the tasks, ends the thread and refuses new tasks.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Android.Runtime;

namespace Java.Util.Concurrent {

	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed partial class TimeUnit : Java.Lang.Enum {
		readonly long millis;

		TimeUnit (long millis) : base (JniVM.NewReference (JniVM.NewObject ("java/util/concurrent/TimeUnit")), JniHandleOwnership.TransferLocalRef)
		{
			this.millis = millis;
		}

		public static TimeUnit Milliseconds { get; } = new TimeUnit (1);

		internal long ToMillis (long duration) => duration * millis;
	}

	[Register ("java/util/concurrent/ScheduledFuture", "", "Java.Util.Concurrent.IScheduledFutureInvoker")]
	public partial interface IScheduledFuture : IJavaObject, IDisposable {
		bool Cancel (bool mayInterruptIfRunning);
	}

	[Register ("java/util/concurrent/ScheduledExecutorService", "", "Java.Util.Concurrent.IScheduledExecutorServiceInvoker")]
	public partial interface IScheduledExecutorService : IJavaObject, IDisposable {
		bool IsShutdown { get; }
		void Shutdown ();
		IScheduledFuture ScheduleAtFixedRate (Java.Lang.IRunnable command, long initialDelay, long period, TimeUnit unit);
	}

	[Register ("java/util/concurrent/Executors", DoNotGenerateAcw = true)]
	public partial class Executors : Java.Lang.Object {

		Executors (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static IScheduledExecutorService NewSingleThreadScheduledExecutor ()
		{
			return new SingleThreadScheduledExecutor ();
		}
	}

	sealed class SingleThreadScheduledExecutor : Java.Lang.Object, IScheduledExecutorService {
		readonly object gate = new object ();
		readonly List<ScheduledTask> tasks = new List<ScheduledTask> ();
		readonly Stopwatch clock = Stopwatch.StartNew ();
		Thread worker;

		public bool IsShutdown { get; private set; }

		public void Shutdown ()
		{
			lock (gate) {
				IsShutdown = true;
				tasks.Clear ();
				Monitor.PulseAll (gate);
			}
		}

		public IScheduledFuture ScheduleAtFixedRate (Java.Lang.IRunnable command, long initialDelay, long period, TimeUnit unit)
		{
			// Java throws RejectedExecutionException, NullPointerException and
			// IllegalArgumentException for these three cases; this stub throws .NET exceptions
			// instead.
			if (IsShutdown)
				throw new InvalidOperationException ("RejectedExecutionException: the executor is shut down");
			if (command == null || unit == null)
				throw new ArgumentNullException (command == null ? nameof (command) : nameof (unit));
			if (period <= 0)
				throw new ArgumentOutOfRangeException (nameof (period), "period must be positive");
			var task = new ScheduledTask (this, command, clock.ElapsedMilliseconds + unit.ToMillis (initialDelay), unit.ToMillis (period));
			lock (gate) {
				tasks.Add (task);
				if (worker == null) {
					// Java's default thread factory numbers each pool (pool-2, pool-3 and so on)
					// and makes non-daemon threads; this stub always uses the same name and a
					// background thread, which does not keep the process alive.
					worker = new Thread (Run) { IsBackground = true, Name = "pool-1-thread-1" };
					worker.Start ();
				}
				Monitor.PulseAll (gate);
			}
			return task;
		}

		internal bool Cancel (ScheduledTask task)
		{
			lock (gate) {
				Monitor.PulseAll (gate);
				return tasks.Remove (task);
			}
		}

		void Run ()
		{
			while (true) {
				ScheduledTask due;
				lock (gate) {
					if (IsShutdown)
						return;
					due = tasks.OrderBy (t => t.Next).FirstOrDefault ();
					var wait = due == null ? Timeout.Infinite : due.Next - clock.ElapsedMilliseconds;
					if (due == null || wait > 0) {
						Monitor.Wait (gate, due == null ? Timeout.Infinite : (int) Math.Min (wait, int.MaxValue));
						continue;
					}
					due.Next += due.Period;
				}
				try {
					due.Command.Run ();
				} catch (global::System.Exception) {
					Cancel (due);
				}
			}
		}
	}

	sealed class ScheduledTask : Java.Lang.Object, IScheduledFuture {
		readonly SingleThreadScheduledExecutor executor;

		internal ScheduledTask (SingleThreadScheduledExecutor executor, Java.Lang.IRunnable command, long next, long period)
		{
			this.executor = executor;
			Command = command;
			Next = next;
			Period = period;
		}

		internal Java.Lang.IRunnable Command { get; }
		internal long Next { get; set; }
		internal long Period { get; }

		/// <summary>
		/// mayInterruptIfRunning is ignored: a run already under way finishes, whereas Java, given
		/// true, interrupts its thread.
		/// </summary>
		public bool Cancel (bool mayInterruptIfRunning)
		{
			return executor.Cancel (this);
		}
	}
}
