using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Setup_ModernUI;
using Xunit;

namespace Toolset.Tests
{
    /// <summary>
    /// Tests of the setup UI's plain classes (014) under Mono, driven through CEventHandler by a
    /// managed stand-in for the setup engine. The WPF view models and windows do not load here.
    /// </summary>
    public class SetupModernUITests
    {
        private static EngineStandIn Start(Dictionary<string, string> properties = null)
        {
            EngineStandIn engine = new EngineStandIn(properties);
            // Initialize hooks the handler to this engine's events; every test starts again with a
            // fresh engine and its own properties.
            InitializeWithoutUI(CEventHandler.EventHandler(), engine.Object);
            return engine;
        }

        [Fact]
        public void EngineStateReachesBootstrapStateSubscribersAndCancelGoesBack()
        {
            EngineStandIn engine = Start();
            List<string> seen = new List<string>();
            CEventHandler.EventHandler().Attach("IsBootstrapState", (s, e) =>
            {
                string sState;
                seen.Add(((BootstrapProperty)s).Get(out sState) + ":" + sState);
            });

            // The result is the UI's cancel answer: false until CancelInstall is set.
            Assert.False(engine.RaiseState("ebsInstall"));
            CEventHandler.EventHandler().CancelInstall = true;
            Assert.True(engine.RaiseState("ebsCanceled"));
            // States without a word (here rebooting) read as "" and false.
            engine.RaiseState("ebsRebooting");

            Assert.Equal(new[] { "True:Installing", "True:Canceled", "False:" }, seen);
            // The handler keeps the last state raised, even one without a word.
            Assert.Equal("ebsRebooting", BootstrapStateOfTheHandler());
        }

        [Fact]
        public void ParcelProgressScalesOntoTheBarAndSetsTheStatus()
        {
            EngineStandIn engine = Start();
            ParcelStandIn parcel = new ParcelStandIn("IDS_PARCEL_TOOL");
            // The parcel is raised first so that the handler listens to its events; progress sent
            // before this would not reach the bar.
            Assert.False(engine.RaiseInstallingParcel(parcel));
            CEventHandler handler = CEventHandler.EventHandler();
            List<string> status = new List<string>();
            List<int> positions = new List<int>();
            handler._pevtISParcelStatus.Attach((s, e) => status.Add(((BootstrapProperty)s).Get()));
            handler._pevtISParcelProgress.Attach((s, e) => positions.Add(((ProgressProperty)s).GetPosition()));

            // The flags combine by OR: message sets the status, progress moves the bar.
            const int message = 2, progress = 1;
            Assert.False(parcel.RaiseProgress("Copying new files", 50, 200, message | progress));
            // An empty message keeps the status; no progress flag keeps the bar; no maximum gives 0.
            parcel.RaiseProgress("", 150, 200, message | progress);
            parcel.RaiseProgress("Registering", 199, 200, message);
            parcel.RaiseProgress(null, 7, 0, progress);

            Assert.Equal(new[] { "Copying new files", "Registering" }, status);
            // The status is also written back to the engine property ISParcelStatus.
            Assert.Equal("Registering", engine.Properties["ISParcelStatus"]);
            // Positions are on a 0 to 100 scale: 50 of 200 gives 25, 150 of 200 gives 75, and 7
            // with maximum 0 gives 0. The message-only call adds none.
            Assert.Equal(new[] { 25, 75, 0 }, positions);
        }

        [Fact]
        public void ParcelEventCaptionIsTheFormattedStringWithTheParcelNameKeptLiteral()
        {
            EngineStandIn engine = Start();
            // [1] takes the parcel name and [ComputerName] an engine property. The x64 property
            // must stay unused even though it is defined.
            engine.Strings["IDS_SUITE_INSTALLING_PARCEL"] = "Installing [1] on [ComputerName]";
            engine.Properties["ComputerName"] = "build1";
            engine.Properties["x64"] = "must not appear";
            // A parcel name that is no string id is shown as it is, its brackets kept literal.
            ParcelStandIn parcel = new ParcelStandIn("Tool [x64]");
            engine.RaiseInstallingParcel(parcel);
            string caption = null;
            CEventHandler.EventHandler()._pevtISInstallStatus.Attach((s, e) => caption = ((BootstrapProperty)s).Get());

            CEventHandler.EventHandler().CancelInstall = true;
            // With CancelInstall set, the parcel event returns true.
            Assert.True(parcel.RaiseParcelEvent("eppsInstalling"));

            Assert.Equal("Installing Tool [x64] on build1", caption);
        }

        [Theory]
        [InlineData("instal", "eimInstall")]
        [InlineData("maintenance", "eimUIMaintSelection")]
        [InlineData("modify", "eimModify")]
        [InlineData("remove", "eimRemove")]
        [InlineData("repair", "eimRepair")]
        [InlineData("stage", "eimAdmin")]
        [InlineData("update", "eimRunUpdate")]
        public void InstallModeWordsSetTheEngineModeAndReadBack(string sMode, string eMode)
        {
            EngineStandIn engine = Start();
            InstallMode installMode = new InstallMode();
            int notified = 0;
            installMode.Attach((s, e) => notified++);

            Assert.True(SetInstallMode(installMode, sMode));
            object[] args = { null };
            // The out-string overload of Get is picked by its by-ref parameter type; Invoke writes
            // the out value into args[0].
            typeof(InstallMode).GetMethod("Get", new[] { typeof(string).MakeByRefType() }).Invoke(installMode, args);

            Assert.Equal(eMode, engine.Mode.ToString());
            Assert.Equal(sMode, args[0]);
            // A single Set notifies the attached handler exactly once.
            Assert.Equal(1, notified);
        }

        [Fact]
        public void UnknownInstallModeWordLeavesTheEngineAlone()
        {
            EngineStandIn engine = Start();
            // The mode is preset to Repair so that a refused word can be seen to leave it
            // unchanged.
            engine.Mode = SuiteEnum("EnumInstallMode", "eimRepair");

            // Matching is exact: "install" and "Repair" are not words of the engine.
            Assert.False(SetInstallMode(new InstallMode(), "install"));
            Assert.False(SetInstallMode(new InstallMode(), "Repair"));
            Assert.Equal("eimRepair", engine.Mode.ToString());
        }

        /// <summary>
        /// InstallMode.Set(string) through reflection: its overloads name the engine's enum.
        /// </summary>
        private static bool SetInstallMode(InstallMode installMode, string sMode)
        {
            // The EventHandler argument is passed as null.
            return (bool)typeof(InstallMode).GetMethod("Set", new[] { typeof(string), typeof(EventHandler) }).Invoke(installMode, new object[] { sMode, null });
        }

        [Fact]
        public void LanguageListAndRightToLeftComeFromTheEngineProperties()
        {
            EngineStandIn engine = Start(new Dictionary<string, string>
            {
                { "ISSetupLanguages", "1033,1037," },
                { "ISRTLLangs", "1025,1037" },
                { "ISSelectedLanguage", "1037" }
            });
            Localization localization = Localization.GetLocalization();

            Assert.True(localization.Initialize());

            // Each language is its string id, a '\r', the language number and a '\n'.
            Assert.Equal("IDS_LANGUAGE_1033\r1033\nIDS_LANGUAGE_1037\r1037\n", engine.Properties["ISLanguageList"]);
            Assert.Equal(1037u, localization.CurSelLanguage);
            Assert.True(localization.IsRTL);

            // OnLanguageChanged reads ISSelectedLanguage again; 1033 is not in ISRTLLangs.
            engine.Properties["ISSelectedLanguage"] = "1033";
            localization.OnLanguageChanged();
            Assert.False(localization.IsRTL);
        }

        [Fact]
        public void ScaleChoiceTakesTheSmallestOfferedScaleAtOrAboveTheDisplayAndFindsItsResource()
        {
            // A unique folder keeps runs apart; finally removes it even when an assert fails.
            string supportDir = Path.Combine(Path.GetTempPath(), "setupui-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(supportDir, "1033", "scale-200"));
            // The files are empty because only their existence is checked.
            File.WriteAllText(Path.Combine(supportDir, "1033", "scale-200", "logo.png"), "");
            File.WriteAllText(Path.Combine(supportDir, "logo.png"), "");
            try
            {
                EngineStandIn engine = Start(new Dictionary<string, string>
                {
                    { "SETUPSUPPORTDIR", supportDir },
                    { "ISSelectedLanguage", "1033" },
                    { "ISTestResourceScale", "150" }
                });
                Localization localization = Localization.GetLocalization();
                localization.Initialize();

                // No list in the layout: scale 100, and the plain file at the support root.
                Assert.False(localization.LoadScaleFactors(RootOf("<Setup/>")));
                Assert.Equal("100", localization.ScaleFactor);
                Assert.Equal(Path.Combine(supportDir, "logo.png"), localization.GetResource("logo.png"));

                Assert.True(localization.LoadScaleFactors(RootOf("<Setup ScaleFactors=\"100;125;200\"/>")));
                Assert.Equal("200", localization.ScaleFactor);
                Assert.Equal("200", engine.Properties["ISBestScaleFactor"]);
                Assert.Equal(Path.Combine(supportDir, "1033", "scale-200", "logo.png"), localization.GetResource("logo.png"));
                // A resource found in neither place gives "", not null.
                Assert.Equal("", localization.GetResource("missing.png"));
            }
            finally
            {
                Directory.Delete(supportDir, true);
            }
        }

        /// <summary>
        /// A reader on the root element, as the layout parser hands it over.
        /// </summary>
        private static XmlReader RootOf(string xml)
        {
            XmlReader reader = XmlReader.Create(new StringReader("<?xml version=\"1.0\"?>" + xml));
            // MoveToContent skips the declaration and leaves the reader on the root element, where
            // the ScaleFactors attribute is read.
            reader.MoveToContent();
            return reader;
        }

        #region Engine stand-in

        // The engine's types carry TypeIdentifier, which the compiler accepts only from an interop
        // assembly, so the tests reach them through reflection alone.
        private static readonly Assembly SetupUI = typeof(CEventHandler).Assembly;

        private static Type SuiteType(string name)
        {
            // throwOnError makes a renamed or missing engine type fail at once rather than yield
            // null.
            return SetupUI.GetType("SetupSuite." + name, true);
        }

        /// <summary>
        /// CEventHandler.Initialize(engine, null) called through IL: reflection's argument check
        /// would load the view model type, which needs WPF.
        /// </summary>
        private static readonly Action<CEventHandler, object> InitializeWithoutUI = BuildInitialize();

        private static Action<CEventHandler, object> BuildInitialize()
        {
            // The method belongs to the test module, and the call is made without reflection's
            // argument check.
            DynamicMethod method = new DynamicMethod("InitializeWithoutUI", null, new[] { typeof(CEventHandler), typeof(object) }, typeof(SetupModernUITests).Module);
            ILGenerator il = method.GetILGenerator();
            il.Emit(OpCodes.Ldarg_0);
            il.Emit(OpCodes.Ldarg_1);
            // The engine object is a transparent proxy typed as object; the cast goes through
            // CanCastTo.
            il.Emit(OpCodes.Castclass, SuiteType("IBootstrap"));
            il.Emit(OpCodes.Ldnull);
            il.Emit(OpCodes.Callvirt, typeof(CEventHandler).GetMethod("Initialize"));
            il.Emit(OpCodes.Ret);
            return (Action<CEventHandler, object>)method.CreateDelegate(typeof(Action<CEventHandler, object>));
        }

        private static object SuiteEnum(string type, string value)
        {
            return Enum.Parse(SuiteType(type), value);
        }

        private static string BootstrapStateOfTheHandler()
        {
            return typeof(CEventHandler).GetMethod("GetBootstrapState").Invoke(CEventHandler.EventHandler(), null).ToString();
        }

        /// <summary>
        /// A managed object answering the engine's COM interfaces: every call arrives in Answer by
        /// its name; add_/remove_ keep the handlers of its events, which Raise calls as the engine
        /// would and returns the arguments with the handler's out values.
        /// </summary>
        private abstract class ComStandIn : RealProxy, IRemotingTypeInfo
        {
            private readonly Type[] _interfaces;
            private readonly Dictionary<string, Delegate> _events = new Dictionary<string, Delegate>();

            /// <summary>
            /// The proxy's own type is the first interface; the others are reached only through
            /// CanCastTo.
            /// </summary>
            protected ComStandIn(params string[] interfaces) : base(SuiteType(interfaces[0]))
            {
                _interfaces = Array.ConvertAll(interfaces, SuiteType);
            }

            public object Object { get { return GetTransparentProxy(); } }

            public string TypeName { get; set; }

            public bool CanCastTo(Type fromType, object o)
            {
                return Array.Exists(_interfaces, t => fromType.IsAssignableFrom(t));
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                object[] args = call.InArgs;
                object ret = null;
                // Event accessors arrive as add_Name and remove_Name; stripping the 4- or 7-letter
                // prefix keys the handlers by event name, e.g. "OnBootstrapEvent".
                if (call.MethodName.StartsWith("add_"))
                    _events[call.MethodName.Substring(4)] = Delegate.Combine(Handler(call.MethodName.Substring(4)), (Delegate)args[0]);
                else if (call.MethodName.StartsWith("remove_"))
                    _events[call.MethodName.Substring(7)] = Delegate.Remove(Handler(call.MethodName.Substring(7)), (Delegate)args[0]);
                else
                    ret = Answer(call.MethodName, args);
                // No out arguments are passed back, so Answer can serve only methods that return a
                // plain value.
                return new ReturnMessage(ret, null, 0, call.LogicalCallContext, call);
            }

            protected abstract object Answer(string method, object[] args);

            private Delegate Handler(string name)
            {
                Delegate handler;
                return _events.TryGetValue(name, out handler) ? handler : null;
            }

            public object[] Raise(string name, params object[] args)
            {
                // Raising an event that has no handler fails with a null reference. DynamicInvoke
                // writes by-ref values back into args, which is how the handler's answers are
                // returned.
                Handler(name).DynamicInvoke(args);
                return args;
            }
        }

        /// <summary>
        /// Stands in for the native setup engine (IBootstrap/IBootstrap2 and its events): a
        /// property bag, a string table, the install mode and a log, with MSI-style [Property]
        /// substitution and [\x] escapes.
        /// </summary>
        private class EngineStandIn : ComStandIn
        {
            public readonly Dictionary<string, string> Properties;
            public readonly Dictionary<string, string> Strings = new Dictionary<string, string>();
            public readonly List<string> Log = new List<string>();
            public object Mode = SuiteEnum("EnumInstallMode", "eimInstall");

            public EngineStandIn(Dictionary<string, string> properties)
                : base("IBootstrap2", "IBootstrap", "_IBootstrapEvents_Event")
            {
                Properties = properties ?? new Dictionary<string, string>();
            }

            protected override object Answer(string method, object[] args)
            {
                string s;
                switch (method)
                {
                    case "get_Property":
                        // A missing property reads as "", never null.
                        return Properties.TryGetValue((string)args[0], out s) ? s : "";
                    case "set_Property":
                        Properties[(string)args[0]] = (string)args[1];
                        return null;
                    case "get_InstallMode":
                        return Mode;
                    case "set_InstallMode":
                        Mode = args[0];
                        return null;
                    case "LogInfo":
                        Log.Add((string)args[0]);
                        return null;
                    case "SubstitutePropertyValues":
                        return Substitute((string)args[0]);
                    case "ResolveString":
                        return Strings.TryGetValue((string)args[0], out s) ? s : "";
                    case "ResolveStringAndPerformSubstitutionForEmbeddedProperties":
                        return Substitute(Strings.TryGetValue((string)args[0], out s) ? s : "");
                }
                // Any other call throws, so an engine method the UI starts to use shows up as a
                // failing test.
                throw new NotSupportedException(method);
            }

            private string Substitute(string value)
            {
                // [\x] yields x itself and [Name] the property's value, or "" when it is not set.
                // For example "[\[]x[\]]" gives "[x]", and "[Missing]" gives "".
                return Regex.Replace(value, @"\[\\(.)\]|\[([^\[\]]+)\]", m =>
                {
                    if (m.Groups[1].Success) return m.Groups[1].Value;
                    string s;
                    return Properties.TryGetValue(m.Groups[2].Value, out s) ? s : "";
                });
            }

            /// <summary>
            /// Raises the state as the engine does and returns the UI's cancel answer.
            /// </summary>
            public bool RaiseState(string state)
            {
                // Arguments are the state and the cancel flag; index 1 is the cancel answer after
                // the handlers have run.
                return (bool)Raise("OnBootstrapEvent", SuiteEnum("EnumBootstrapState", state), false)[1];
            }

            public bool RaiseInstallingParcel(ParcelStandIn parcel)
            {
                return (bool)Raise("OnInstallingParcel", parcel.Object, false)[1];
            }
        }

        /// <summary>
        /// Stands in for one of the engine's parcels: its name and its events.
        /// </summary>
        private class ParcelStandIn : ComStandIn
        {
            private readonly string _name;

            public ParcelStandIn(string name) : base("Parcel", "IParcel", "_IParcelEvents_Event")
            {
                _name = name;
            }

            protected override object Answer(string method, object[] args)
            {
                if (method == "get_Name")
                    return _name;
                throw new NotSupportedException(method);
            }

            public bool RaiseProgress(string sMessage, int iCurrent, int iMax, int iFlags)
            {
                // The flags are converted to the engine's enum type so that DynamicInvoke accepts
                // them; index 4 is the cancel answer.
                return (bool)Raise("OnParcelProgress", sMessage, iCurrent, iMax, Enum.ToObject(SuiteType("EnumProgressFlags"), iFlags), false)[4];
            }

            public bool RaiseParcelEvent(string state)
            {
                // The parcel passes itself as the event's second argument; index 2 is the cancel
                // answer.
                return (bool)Raise("OnParcelEvent", SuiteEnum("EnumParcelProgressState", state), Object, false)[2];
            }
        }

        #endregion
    }
}
