/*
 * Checks the client-side Infrastructure helpers. ServiceInvoker talks to an in-process WCF host
 * that InvokerHost opens once for the class on port 18461. The other tests cover GlobalLoginCache
 * logout and navigation, weak handling of localized views, CloseOrAbort on channels, crash logging
 * to the errors file, and several collection, text and time extensions. xUnit creates a new
 * InfrastructureTests for each test, and its constructor points the static ServiceInvoker.Agg,
 * GlobalLoginCache.UIContext and RegionManager at fresh instances. Each test therefore subscribes
 * to its own aggregator. Work posted to the UI context is only recorded until RunPosted runs it.
 * Crash output is read back from the errors file starting at the length it had beforehand.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using System.Windows;
using System.Windows.Markup;
using DalvoLia.Club.Model;
using Infrastructure;
using Infrastructure.Events;
using Infrastructure.Extensions;
using Infrastructure.MarkupExtensions;
using Infrastructure.resources;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Regions;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// This contract exists only to drive ServiceInvoker: one call that answers, one that fails on
    /// demand, and one that raises the not-authorized message.
    /// </summary>
    [ServiceContract]
    public interface IInvokerTestService
    {
        [OperationContract]
        string Echo(string text);

        [OperationContract]
        void Fail(string key, int times);

        [OperationContract]
        void NotAuthorized();
    }

    /// <summary>
    /// A single instance keeps the failure counts across calls. Multiple concurrency lets the
    /// background calls run at once, which is why the counts live in a ConcurrentDictionary.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class InvokerTestService : IInvokerTestService
    {
        readonly ConcurrentDictionary<string, int> _failures = new ConcurrentDictionary<string, int>();

        public string Echo(string text) { return "echo " + text; }

        // Fails the first 'times' calls made with this key, then works.
        public void Fail(string key, int times)
        {
            // The count for a key is raised before it is compared. With times = 1, the first call
            // counts 1 and throws, and the second counts 2 and returns. With 99, every retry a
            // caller makes throws.
            if (_failures.AddOrUpdate(key, 1, (k, n) => n + 1) <= times)
                throw new FaultException("boom " + key);
        }

        /// <summary>
        /// ServiceInvoker treats this exact fault text as an expired login, as
        /// NotAuthorizedLogsOutWithoutRetrying shows.
        /// </summary>
        public void NotAuthorized() { throw new FaultException("You are not authorized to use this service."); }
    }

    public class InvokerHost : IDisposable
    {
        // The client endpoint in App.config points here.
        public const string Address = "http://127.0.0.1:18461/InvokerTest";
        readonly ServiceHost _host;

        public InvokerHost()
        {
            // The host serves the one InvokerTestService object passed to it, which is what
            // InstanceContextMode.Single requires.
            var host = new ServiceHost(new InvokerTestService(), new Uri(Address));
            host.AddServiceEndpoint(typeof(IInvokerTestService), new BasicHttpBinding(), "");
            Hosts.Open(host.Open);
            _host = host;
        }

        public void Dispose() { Hosts.Close(_host.Close); }
    }

    /// <summary>
    /// This empty type only gives the region registration and the ActiveView check a view type to
    /// use.
    /// </summary>
    public class LoginView { }

    class RecordingContext : SynchronizationContext
    {
        public readonly ConcurrentQueue<SendOrPostCallback> Posted = new ConcurrentQueue<SendOrPostCallback>();
        /// <summary>
        /// Post only queues the callback and drops its state. RunPosted later runs each one with a
        /// null state.
        /// </summary>
        public override void Post(SendOrPostCallback d, object state) { Posted.Enqueue(d); }
    }

    // Where a view hands a markup extension the element and property it sets.
    class ProvideValueTarget : IServiceProvider, IProvideValueTarget
    {
        public object TargetObject { get; set; }
        public object TargetProperty { get; set; }
        /// <summary>
        /// Any service type asked for gets this object, which is enough for a markup extension
        /// looking up IProvideValueTarget.
        /// </summary>
        public object GetService(Type serviceType) { return this; }
    }

    // A channel on the framework's CommunicationObject that the test can fault.
    class TestChannel : CommunicationObject
    {
        /// <summary>
        /// When set, CloseError is thrown from OnClose to imitate a close that fails with an
        /// unexpected error.
        /// </summary>
        public Exception CloseError;
        public bool Aborted;
        /// <summary>
        /// Fault moves the opened channel into the Faulted state, so a later close has to abort it.
        /// </summary>
        public void Break() { Fault(); }
        protected override TimeSpan DefaultCloseTimeout { get { return TimeSpan.FromSeconds(1); } }
        protected override TimeSpan DefaultOpenTimeout { get { return TimeSpan.FromSeconds(1); } }
        protected override void OnAbort() { Aborted = true; }
        protected override void OnClose(TimeSpan timeout) { if (CloseError != null) throw CloseError; }
        protected override void OnOpen(TimeSpan timeout) { }
        /// <summary>
        /// Only the synchronous open and close paths are used here. The asynchronous begin methods
        /// throw.
        /// </summary>
        protected override IAsyncResult OnBeginClose(TimeSpan timeout, AsyncCallback callback, object state) { throw new NotSupportedException(); }
        protected override void OnEndClose(IAsyncResult result) { }
        protected override IAsyncResult OnBeginOpen(TimeSpan timeout, AsyncCallback callback, object state) { throw new NotSupportedException(); }
        protected override void OnEndOpen(IAsyncResult result) { }
    }

    public class InfrastructureTests : IClassFixture<InvokerHost>
    {
        readonly EventAggregator _agg = new EventAggregator();
        /// <summary>
        /// LoginView is registered with ShellContentRegion, so logout navigation has a view to
        /// resolve.
        /// </summary>
        readonly RegionManager _regions = new RegionManager().RegisterViewWithRegion("ShellContentRegion", typeof(LoginView));
        readonly RecordingContext _ui = new RecordingContext();

        public InfrastructureTests(InvokerHost host)
        {
            // The host parameter is not used. Taking it makes xUnit open the InvokerHost fixture
            // before any test runs.
            ServiceInvoker.Agg = _agg;
            GlobalLoginCache.UIContext = _ui;
            GlobalLoginCache.Instance.RegionManager = _regions;
        }

        /// <summary>
        /// Crash entries are appended to this file, and the tests read only what was added after
        /// their starting length.
        /// </summary>
        const string ErrorsFile = @"C:\DalvoLia\Errors.txt";

        /// <summary>
        /// A missing file counts as length 0, so everything written later is read.
        /// </summary>
        static long ErrorsLength() { return File.Exists(ErrorsFile) ? new FileInfo(ErrorsFile).Length : 0; }

        // Crash entries are written after the failure is published, so this waits for them.
        static string ErrorsSince(long start, string expected)
        {
            var written = "";
            // The file is polled every 100 ms for up to 300 tries until the expected text appears.
            // FileShare.ReadWrite allows reading while the logger still holds the file, and Seek
            // skips what was there before the test.
            for (int i = 0; i < 300 && !written.Contains(expected); i++, Thread.Sleep(100))
                if (File.Exists(ErrorsFile))
                    using (var stream = new FileStream(ErrorsFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        stream.Seek(start, SeekOrigin.Begin);
                        written = new StreamReader(stream).ReadToEnd();
                    }
            return written;
        }

        static void RunPosted(RecordingContext ui)
        {
            SendOrPostCallback d;
            while (ui.Posted.TryDequeue(out d)) d(null);
        }

        [Fact]
        public void ServiceInvokerCallsTheServiceConfiguredForTheContract()
        {
            string answer = null;
            // The overload without a Guid finishes the call before returning, so answer is already
            // set. The endpoint comes from the client configuration for this contract.
            ServiceInvoker.UsingFactory<IInvokerTestService>(s => answer = s.Echo("hi"));
            Assert.Equal("echo hi", answer);
        }

        [Fact]
        public void BackgroundCallRetriesThenHidesTheNoticeOrPublishesTheFailure()
        {
            var notices = new ConcurrentQueue<ServiceActionEventpayload>();
            var failures = new BlockingCollection<string>();
            _agg.GetEvent<ServiceActionEvent>().Subscribe(notices.Enqueue);
            // Only "boom" failures are kept, so other failures published on this aggregator cannot
            // satisfy TryTake.
            _agg.GetEvent<SerivceFailureEvent>().Subscribe(p => { if (p.Message.StartsWith("boom")) failures.Add(p.Message); });
            Guid flaky = Guid.NewGuid(), broken = Guid.NewGuid();
            var start = ErrorsLength();

            ServiceInvoker.UsingFactory<IInvokerTestService>(flaky, s => s.Fail(flaky.ToString(), 1));
            // Calls with a caller Guid run in the background and retry up to three times. Each
            // retry publishes a "Retry n of 3" notice tagged with that Guid.
            ServiceInvoker.UsingFactory<IInvokerTestService>(broken, s => s.Fail(broken.ToString(), 99));

            string failure;
            // The 90 seconds allow for all of the broken call's retries before its failure is
            // published.
            Assert.True(failures.TryTake(out failure, TimeSpan.FromSeconds(90)));
            Assert.Equal("boom " + broken, failure);
            Assert.Contains("boom " + broken, ErrorsSince(start, "boom " + broken));
            Assert.Equal(new[] { "Connection Failed, Retry 1 of 3", "Connection Failed, Retry 2 of 3", "Connection Failed, Retry 3 of 3" },
                notices.Where(n => n.Caller == broken).Select(n => n.Content));
            var flakyNotices = notices.Where(n => n.Caller == flaky).ToList();
            // The flaky call fails once, so it gets one retry notice and then a notice marked
            // IsCompleted once the second attempt succeeds.
            Assert.Equal(2, flakyNotices.Count);
            Assert.Equal("Connection Failed, Retry 1 of 3", flakyNotices[0].Content);
            Assert.True(flakyNotices[1].IsCompleted);
            // The flaky call never publishes a failure, and the broken call's single failure was
            // already taken.
            Assert.Empty(failures);
        }

        [Fact]
        public void NotAuthorizedLogsOutWithoutRetrying()
        {
            var notices = new ConcurrentQueue<ServiceActionEventpayload>();
            var failures = new BlockingCollection<string>();
            _agg.GetEvent<ServiceActionEvent>().Subscribe(notices.Enqueue);
            _agg.GetEvent<SerivceFailureEvent>().Subscribe(p => failures.Add(p.Message));
            var before = GlobalLoginCache.Instance;
            Guid caller = Guid.NewGuid();
            var start = ErrorsLength();

            // This fault is not retried. It publishes the failure, writes a crash entry, replaces
            // GlobalLoginCache.Instance and posts navigation to the login view.
            ServiceInvoker.UsingFactory<IInvokerTestService>(caller, s => s.NotAuthorized());

            string failure;
            Assert.True(failures.TryTake(out failure, TimeSpan.FromSeconds(30)));
            Assert.Equal("You are not authorized to use this service.", failure);
            Assert.Contains(failure, ErrorsSince(start, failure));
            // No retry notices at all mark the call as not retried.
            Assert.Empty(notices);
            Assert.NotSame(before, GlobalLoginCache.Instance);
            // The login navigation happens only once the posted callbacks run. It then carries
            // ExpiredToken=true in the source.
            RunPosted(_ui);
            Assert.Equal("LoginView?ExpiredToken=true", _regions.CurrentSource("ShellContentRegion"));
        }

        [Fact]
        public void LogoutStartsAFreshCacheKeepsTheRegionManagerAndPostsTheLoginView()
        {
            GlobalLoginCache.Instance.ClubID = 12;
            // Logout replaces the cache: the new instance starts with ClubID 0 but keeps the same
            // RegionManager.
            GlobalLoginCache.Instance.Logout();

            Assert.Equal(0, GlobalLoginCache.Instance.ClubID);
            Assert.Same(_regions, GlobalLoginCache.Instance.RegionManager);
            // Navigation is posted, not done, so the region has no source until RunPosted runs it.
            Assert.Null(_regions.CurrentSource("ShellContentRegion"));
            RunPosted(_ui);
            Assert.Equal("LoginView", _regions.CurrentSource("ShellContentRegion"));
            Assert.IsType<LoginView>(_regions.ActiveView("ShellContentRegion"));
        }

        /// <summary>
        /// Elements of closed views that used the localize extension are collected, and the next
        /// culture change drops their handlers; the culture helper keeps one handler for them all.
        /// </summary>
        [Fact]
        public void ClosedLocalizedViewsAreNotKept()
        {
            // The class constructor runs first, so the helper handler LocalizeExtension adds is
            // already in the baseline count.
            RuntimeHelpers.RunClassConstructor(typeof(LocalizeExtension).TypeHandle);
            FieldInfo helperEvent = typeof(CultureHelper).GetField("CultureChanged", BindingFlags.NonPublic | BindingFlags.Instance);
            // The private CultureChanged backing field is read through reflection. A null delegate
            // counts as zero handlers.
            Func<int> helperHandlers = () => ((Delegate)helperEvent.GetValue(CultureHelper.Instance))?.GetInvocationList().Length ?? 0;
            int handlers = helperHandlers();
            var elements = new List<WeakReference>();
            // The property is registered on the test class only to give the extension a target
            // property to bind.
            DependencyProperty text = DependencyProperty.Register("Text", typeof(string), typeof(InfrastructureTests));
            // Opened on a thread of its own, so that no stack still holds the elements.
            var views = new Thread(() =>
            {
                for (int i = 0; i < 3; i++)
                {
                    var element = new DependencyObject();
                    new LocalizeExtension("ViewTitle_ConvertToMember").ProvideValue(new ProvideValueTarget { TargetObject = element, TargetProperty = text });
                    elements.Add(new WeakReference(element));
                }
            });
            views.Start();
            views.Join();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The second collection frees anything that finalizers kept alive during the first.
            GC.Collect();

            Assert.All(elements, e => Assert.False(e.IsAlive));
            // Changing the culture is what makes the translator drop handlers whose elements have
            // been collected.
            CultureHelper.Instance.Culture = CultureInfo.InvariantCulture;
            // With all elements gone, the translator's static cultureChanged delegate is left
            // null.
            Assert.Null(typeof(LocalizeExtension.Translator).GetField("cultureChanged", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null));
            Assert.Equal(handlers, helperHandlers());
        }

        [Fact]
        public void CloseOrAbortAbortsAFaultedChannel()
        {
            var channel = new TestChannel();
            channel.Open();
            // Break moves the channel from Opened to Faulted.
            channel.Break();

            channel.CloseOrAbort();

            Assert.True(channel.Aborted);
            // Aborting a faulted channel still leaves it Closed.
            Assert.Equal(CommunicationState.Closed, channel.State);
        }

        [Fact]
        public void CloseOrAbortAbortsThenRethrowsAnUnexpectedError()
        {
            var channel = new TestChannel { CloseError = new InvalidOperationException("close") };
            channel.Open();

            // An error CloseOrAbort does not expect is rethrown, but only after the channel has
            // been aborted.
            Assert.Throws<InvalidOperationException>(() => channel.CloseOrAbort());
            Assert.True(channel.Aborted);
        }

        [Fact]
        public void LogCrashWritesTheFirstLoggedMessagesToTheErrorsFile()
        {
            var marker = Guid.NewGuid().ToString();
            for (int i = 1; i <= 4; i++)
                LogCache.Instance.AddInfo<InfrastructureTests>(marker + " message " + i);
            var start = ErrorsLength();

            LogCache.Instance.LogCrash("crash", typeof(InfrastructureTests), new InvalidOperationException(marker + " failed"));

            var written = ErrorsSince(start, marker + " failed");
            Assert.Contains("------BEGIN CRASH ENTRY---------", written);
            // The entry contains the first three items of LogStream, and the fourth marked message
            // never appears in it.
            foreach (var first in LogCache.Instance.LogStream.Take(3))
                Assert.Contains(first.ToString(), written);
            Assert.DoesNotContain(marker + " message 4", written);
            Assert.Contains(marker + " failed", written);
        }

        [Fact]
        public void OtherFitnessCentersAreSortedWithOtherLast()
        {
            var clubs = new OtherFitnessCenters().GetOtherClubs();
            // Every name except the last must already be in sorted order, and "Other" must come
            // last.
            Assert.Equal(clubs.Take(clubs.Count - 1).OrderBy(c => c).ToList(), clubs.Take(clubs.Count - 1));
            Assert.Equal("Other", clubs.Last());
        }

        [Fact]
        public void SortKeepsTheCollectionAndOrdersStably()
        {
            var items = new ObservableCollection<string> { "b2", "a1", "b1", "a2" };
            var resets = 0;
            items.CollectionChanged += (s, e) => { if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Reset) resets++; };

            // The sort is stable and keeps ties in their original order. a1 stays before a2 and b2
            // before b1, so the result is a1, a2, b2, b1.
            items.Sort(i => i[0]);
            Assert.Equal(new[] { "a1", "a2", "b2", "b1" }, items);
            items.SortDesc(i => i[0]);
            Assert.Equal(new[] { "b2", "b1", "a1", "a2" }, items);
            // Each sort raises exactly one Reset on the same collection, two in all, showing the
            // items were reordered in place.
            Assert.Equal(2, resets);
        }

        [Theory]
        [InlineData("Anytime", "any%", true)]
        [InlineData("xab1", "ab%", true)]
        [InlineData("cat", "c_t", true)]
        [InlineData("ct", "c_t", false)]
        [InlineData("bat", "[bc]at", true)]
        [InlineData("rat", "[bc]at", false)]
        [InlineData("rat", "[^bc]at", true)]
        [InlineData("a.c", "a.c", true)]
        [InlineData("abc", "a.c", false)]
        public void SqlLikeMatching(string input, string pattern, bool match)
        {
            // % matches any run of characters, _ exactly one, [bc] one from the set and [^bc] one
            // outside it, and . only itself. Matching ignores case ("Anytime" with "any%"), and a
            // match need not start at the first character ("xab1" with "ab%").
            Assert.Equal(match, DalvoLiaExtensions.IsSqlLikeMatch(input, pattern));
            // Like filters a sequence by the selected text, so the single input comes back only
            // when it matches.
            Assert.Equal(match ? 1 : 0, new[] { input }.Like(s => s, pattern).Count());
        }

        [Fact]
        public void EnumDescriptionFallsBackToTheAttributeThenTheName()
        {
            // Before a culture is chosen, the current UI culture's texts are looked up.
            Resources.Culture = null;
            // With no culture chosen, the description is still "Archived".
            Assert.Equal("Archived", MemberStatuses.Archived.GetDescription());
            CultureHelper.Instance.Culture = CultureInfo.InvariantCulture;
            // Screens read their texts before anything asks for a description; no text is shipped.
            Assert.Null(Resources.ViewTitle_ConvertToMember);
            // After the invariant culture is set and no resource text is found, the description
            // falls back to the attribute's text, and for Archived to the enum name.
            Assert.Equal("ObvoTia Training Package", PackageTypes.ObvoTiaTrainingPackage.GetDescription());
            Assert.Equal("Archived", MemberStatuses.Archived.GetDescription());
        }

        [Theory]
        [InlineData(4, 1, 12, 30, "4 days 1 hour 12 minutes")]
        [InlineData(1, 2, 1, 0, "1 day 2 hours 1 minute")]
        [InlineData(0, 1, 45, 0, "1 hour 45 minutes")]
        [InlineData(0, 0, 45, 59, "45 minutes")]
        [InlineData(2, 0, 0, 0, "2 days")]
        [InlineData(0, 0, 0, 59, "")]
        public void DurationText(int days, int hours, int minutes, int seconds, string text)
        {
            // ToDetailedString lists days, hours and minutes, singular for 1 and leaving out zero
            // parts. Seconds are dropped, so 0 days 0 hours 0 minutes 59 seconds gives an empty
            // string.
            Assert.Equal(text, new TimeSpan(days, hours, minutes, seconds).ToDetailedString());
        }
    }
}
