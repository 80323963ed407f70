/*
 * Exercises prompt options, result statuses and the extension loader without the engine. The
 * prompt tests build option objects and compare Message, the keyword interop string and
 * FormatPrompt. The loader tests pass a fake PlugIn assembly to the static ExtensionLoader and
 * record the Initialize and Terminate calls of its application in the shared list calls. They then
 * read the loader's private tables by reflection through Registered and Field. Each loader test
 * clears calls first, and the first two end with Terminate so that the loader holds nothing
 * afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Runtime;
using DragStatus = GcEdJig.DragStatus;

namespace SolvaniaRenvevel.Tests
{
    /// <summary>
    /// The editor input and extension loading that run without the host engine: the prompt option
    /// rules (message and keyword parsing, the prompt text, defaults), the status mappings, and the
    /// extension loader's scan of an add-in for Lisp functions (commands and prompt answers need
    /// the engine).
    /// </summary>
    [TestClass]
    public class EditorInputTests
    {
        [TestMethod]
        public void MessageAndKeywords_AreParsedAndFormattedBack()
        {
            // The message is the text before the bracket, and each bracketed entry pairs with one
            // global name in order. The default "<C>" matches the letter in parentheses, so the
            // default is Close.
            var o = new PromptKeywordOptions("Pick [Width(W)/Close(C)] <C>", "Width Close");
            Assert.AreEqual("Pick", o.Message);
            Assert.AreEqual(2, o.Keywords.Count);
            Assert.AreEqual("Close", o.Keywords.Default);
            // Local names come first, then an underscore, then the global names. Here W and C are
            // the parenthesized letters, and Width and Close are the globals.
            Assert.AreEqual("W C _Width Close", o.Keywords.GetInteropString());
            // FormatPrompt rebuilds the bracket list and the default from the parsed keywords,
            // then appends ": ".
            Assert.AreEqual("Pick [Width(W)/Close(C)] <C>: ", o.FormatPrompt());
        }

        [TestMethod]
        public void BadKeywordTexts_Throw()
        {
            // Has two bracketed keywords but only one global name, so the counts do not match.
            Assert.ThrowsExactly<ArgumentException>(() => new PromptKeywordOptions("Pick [A/B]", "A"));
            // Has two global names but no bracket list.
            Assert.ThrowsExactly<ArgumentException>(() => new PromptKeywordOptions("Pick A/B", "A B"));
            // Has an empty bracket list.
            Assert.ThrowsExactly<ArgumentException>(() => new PromptKeywordOptions("Pick []", "A"));
            // Has a bracket list whose entries are blank.
            Assert.ThrowsExactly<ArgumentException>(() => new PromptKeywordOptions("Pick [ / ]", "A"));
        }

        [TestMethod]
        public void ParsingEdges_EmptyGlobalsUnmatchedDefaultLeadingBracketAndReplacement()
        {
            // No global keywords: the text is kept as the message and nothing is parsed.
            var plain = new PromptKeywordOptions("Pick [A/B] <A>", "");
            Assert.AreEqual("Pick [A/B] <A>", plain.Message);
            Assert.AreEqual(0, plain.Keywords.Count);

            // The default is matched case-sensitively; a bracket at the start leaves no message.
            var o = new PromptKeywordOptions("[Yes/No] <yes>", "Y N");
            // "yes" differs from "Yes" only in case, so no default is found.
            Assert.IsNull(o.Keywords.Default);
            Assert.AreEqual("[Yes/No]: ", o.FormatPrompt());

            // Setting message and keywords again replaces the keywords, also those added by hand.
            o.Keywords.Add("Extra");
            o.SetMessageAndKeywords("Go [Up/Down] <Down>", "U D");
            // The earlier keywords and the hand-added "Extra" are all gone. Because the bracket
            // entries have no parenthesized letters, the full words become the local names.
            Assert.AreEqual("Up Down _U D", o.Keywords.GetInteropString());
            Assert.AreEqual("Go [Up/Down] <Down>: ", o.FormatPrompt());
        }

        [TestMethod]
        public void AddedKeywords_ShowWhenVisiblePassWhenEnabled()
        {
            // What Editor.GetKeywords(message, keywords) builds.
            var o = new PromptKeywordOptions("Pick: ");
            o.Keywords.Add("Yes");
            o.Keywords.Add("No");
            // The fourth argument (false) hides the keyword from the prompt. The fifth (true)
            // still passes it in the interop string, as local H with global Hidden.
            o.Keywords.Add("Hidden", "H", "H", false, true);
            // With both flags false, Off appears neither in the prompt nor in the interop string.
            o.Keywords.Add("Off", "O", "O", false, false);
            Assert.AreEqual("Pick [Yes/No]: ", o.FormatPrompt());
            Assert.AreEqual("Yes No H _Yes No Hidden", o.Keywords.GetInteropString());

            o.Keywords.Default = "No";
            Assert.AreEqual("Pick [Yes/No] <No>: ", o.FormatPrompt());
            // Switching this off drops both the bracket list and the default from the prompt.
            o.AppendKeywordsToMessage = false;
            Assert.AreEqual("Pick: ", o.FormatPrompt());

            var none = new PromptKeywordOptions("Size");
            none.Keywords.Add("Hidden", "H", "H", false, true);
            // With only hidden keywords, no bracket list is shown.
            Assert.AreEqual("Size: ", none.FormatPrompt());
        }

        [TestMethod]
        public void DefaultValue_ReplacesDefaultKeywordUntilSwitchedOff()
        {
            var o = new PromptIntegerOptions("Count [More/Less] <Less>", "More Less");
            Assert.AreEqual("Count [More/Less] <Less>: ", o.FormatPrompt());
            o.DefaultValue = 3;
            o.UseDefaultValue = true; // keeps the value
            // The numeric default takes the place of the default keyword inside the angle
            // brackets.
            Assert.AreEqual("Count [More/Less] <3>: ", o.FormatPrompt());

            o.UseDefaultValue = false;
            Assert.AreEqual("Count [More/Less] <Less>: ", o.FormatPrompt());
            // Switching the default off discards its value, so reading it now throws.
            Assert.ThrowsExactly<NullReferenceException>(() => o.DefaultValue);
            // Switching it on again brings no value back.
            o.UseDefaultValue = true;
            // With no value stored, the switch stays off.
            Assert.IsFalse(o.UseDefaultValue);
        }

        [TestMethod]
        public void HostKeywordList_SplitsLocalAndGlobalNamesAtUnderscore()
        {
            // The form the input-context reactor hands over from the engine's prompts.
            var o = new PromptKeywordOptions("Pick ", 0, "Yes No _Y N");
            Assert.AreEqual("Pick", o.Message);
            Assert.AreEqual("Yes No _Y N", o.Keywords.GetInteropString());
            Assert.AreEqual("Pick [Yes/No]: ", o.FormatPrompt());

            var same = new PromptKeywordOptions("Pick", 0, "Yes No");
            // With no underscore, the same names serve as both local and global names.
            Assert.AreEqual("Yes No _Yes No", same.Keywords.GetInteropString());

            var noKeys = new PromptStringOptions("Name: ", 0);
            // With no keyword list, the message is kept unchanged, including its ": ".
            Assert.AreEqual("Name: ", noKeys.Message);
            Assert.AreEqual(0, noKeys.Keywords.Count);
        }

        [TestMethod]
        public void SelectionKeywordLists_AddAndRemoveExcludeEachOther()
        {
            var add = new PromptSelectionOptions();
            add.AddKeywordsToMinimalList(AddedKeywords.ARC);
            add.AddKeywordsToMinimalList(AddedKeywords.WINDOW);
            // Once keywords have been added to the minimal list, removing from the full list is
            // refused.
            Assert.ThrowsExactly<InvalidOperationException>(() => add.RemoveKeywordsFromFullList(SubtractedKeywords.ALL));

            var remove = new PromptSelectionOptions();
            remove.RemoveKeywordsFromFullList(SubtractedKeywords.FENCE);
            // The reverse also holds: after a removal from the full list, an addition to the
            // minimal list is refused.
            Assert.ThrowsExactly<InvalidOperationException>(() => remove.AddKeywordsToMinimalList(AddedKeywords.BOX));

            remove.Keywords.Add("Old");
            // Replaces "Old" and takes its default from "<Remove>".
            remove.SetKeywords("[Add/Remove] <Remove>", "Add Remove");
            Assert.AreEqual("Add Remove _Add Remove", remove.Keywords.GetInteropString());
            Assert.AreEqual("Remove", remove.Keywords.Default);
        }

        [TestMethod]
        public void Statuses_MapFromDragAndHostCodes()
        {
            var jig = new JigPromptPointOptions();
            var r = new PromptResult(PromptStatus.Error, "x");
            // CalculateResult overwrites the status of the result passed in, according to the drag
            // status.
            jig.CalculateResult(DragStatus.kNormal, r);
            Assert.AreEqual(PromptStatus.OK, r.Status);
            jig.CalculateResult(DragStatus.kCancel, r);
            Assert.AreEqual(PromptStatus.Cancel, r.Status);
            // Any keyword drag status, here the third one, maps to Keyword.
            jig.CalculateResult(DragStatus.kKW1 + 2, r);
            Assert.AreEqual(PromptStatus.Keyword, r.Status);
            r.Status = PromptStatus.Error;
            jig.CalculateResult((DragStatus)(-9), r); // no drag status: left as it was
            Assert.AreEqual(PromptStatus.Error, r.Status);

            // The integer constructor maps host result codes. Codes outside its mapping, such as
            // 42, give Other.
            Assert.AreEqual(PromptStatus.Keyword, new PromptResult(-5005, "k").Status);
            Assert.AreEqual(PromptStatus.None, new PromptResult(5000, "").Status);
            Assert.AreEqual(PromptStatus.Other, new PromptResult(-5003, "").Status);
            Assert.AreEqual(PromptStatus.Other, new PromptResult(42, "").Status);
        }

        [TestMethod]
        public void ProcessAssembly_RegistersLispFunctionsAndRunsTheApplicationOnce()
        {
            // calls is static and shared with the other loader tests, so it must start empty.
            calls.Clear();
            var plugIn = new PlugIn(new[] { typeof(LispFuns), typeof(App) });
            string corelib = typeof(object).Assembly.Location;
            // The core library does not reference this library, so it is skipped and not recorded
            // as loaded.
            ExtensionLoader.ProcessAssembly(typeof(object).Assembly); // does not reference the library
            Assert.IsFalse(ExtensionLoader.IsLoaded(corelib));
            Assert.IsFalse(ExtensionLoader.IsLoaded(plugIn.Location));

            ExtensionLoader.ProcessAssembly(plugIn);
            // The second call for the same assembly adds nothing: Initialize appears only once in
            // calls.
            ExtensionLoader.ProcessAssembly(plugIn);
            Assert.IsTrue(ExtensionLoader.IsLoaded(plugIn.Location));
            CollectionAssert.AreEqual(new[] { "App.Initialize" }, calls);

            var runs = Registered(plugIn);
            // One method with two LispFunction attributes yields two entries. A single name serves
            // as both the global and the local name, and Plain, which has no attribute, yields
            // none.
            CollectionAssert.AreEquivalent(new[] { "edt-one:edt-one", "edt-two:edt-deux" },
                runs.Select(c => Field(c, "m_globalName") + ":" + Field(c, "m_localName")).ToArray());
            Assert.IsTrue(runs.All(c => (int)Field(c, "m_flag") == (int)CommandFlags.Defun && (bool)Field(c, "m_bLisp")));
            // The two entries' function codes differ by exactly one.
            Assert.AreEqual(1, Math.Abs((short)Field(runs[0], "m_funcode") - (short)Field(runs[1], "m_funcode")));

            // Terminate calls the application's Terminate and forgets the assembly.
            ExtensionLoader.Terminate();
            CollectionAssert.AreEqual(new[] { "App.Initialize", "App.Terminate" }, calls);
            Assert.IsFalse(ExtensionLoader.IsLoaded(plugIn.Location));
        }

        [TestMethod]
        public void ProcessAssembly_FollowsTheAssemblysApplicationAndCommandClassAttributes()
        {
            calls.Clear();
            // The assembly-level application attribute chooses OtherApp over the exported App. The
            // command-class attributes limit the scan to MoreLispFuns, and the one with a null
            // type causes no failure.
            var plugIn = new PlugIn(new[] { typeof(App), typeof(LispFuns) },
                new ExtensionApplicationAttribute(typeof(OtherApp)),
                new CommandClassAttribute(null), new CommandClassAttribute(typeof(MoreLispFuns)));
            ExtensionLoader.ProcessAssembly(plugIn);
            Assert.AreEqual("edt-more", Field(Registered(plugIn).Single(), "m_globalName"));
            ExtensionLoader.Terminate();
            // OtherApp inherits App's methods, but GetType().Name records its own name.
            CollectionAssert.AreEqual(new[] { "OtherApp.Initialize", "OtherApp.Terminate" }, calls);
        }

        [TestMethod]
        public void ProcessAssembly_AnInitializeThatThrows_IsReported_AndTheHalfBuiltHolderIsFinalizedQuietly()
        {
            var plugIn = new PlugIn(new[] { typeof(FailingApp) });
            ExtensionLoader.ProcessAssembly(plugIn);
            // ProcessAssembly returns normally even though Initialize threw, and the assembly is
            // not counted as loaded.
            Assert.IsFalse(ExtensionLoader.IsLoaded(plugIn.Location));
            // The holder whose constructor threw is finalized here; a fault there ends the process.
            GC.Collect();
            // Makes the finalizer run inside this test rather than at some later point.
            GC.WaitForPendingFinalizers();
        }

        // The command entries the scan made for the add-in (no public view of them exists).
        static List<object> Registered(Assembly plugIn)
        {
            // The static table maps each assembly to its holder. A holder lists its command
            // classes, and each class lists its command entries.
            var holders = (Hashtable)typeof(ExtensionLoader).GetField("m_dotnetapp", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return ((ArrayList)Field(holders[plugIn], "m_commandClasses")).Cast<object>()
                .SelectMany(c => ((ArrayList)Field(c, "m_CmdArray")).Cast<object>()).ToList();
        }

        static object Field(object o, string name)
        {
            // Walks up the base types, because GetField with NonPublic does not return private
            // fields declared on a base class.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return f.GetValue(o);
            }
            // A renamed field makes the test fail here, rather than returning null.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        class LispFuns
        {
            [LispFunction("edt-one")]
            [LispFunction("edt-two", "edt-deux")]
            public static void Both() { }
            /// <summary>
            /// Has no attribute, so the scan must not register it.
            /// </summary>
            public static void Plain() { }
        }

        class MoreLispFuns
        {
            [LispFunction("edt-more")]
            public static void More() { }
        }

        /// <summary>
        /// Shared by App, OtherApp and the loader tests. Each of those tests clears it before use.
        /// </summary>
        static readonly List<string> calls = new List<string>();

        class App : IExtensionApplication
        {
            public void Initialize() { calls.Add(GetType().Name + ".Initialize"); }
            public void Terminate() { calls.Add(GetType().Name + ".Terminate"); }
        }

        class OtherApp : App { }

        class FailingApp : IExtensionApplication
        {
            public void Initialize() { throw new InvalidOperationException("refused"); }
            public void Terminate() { }
        }

        // An add-in as the loader sees it: it references the library and exports the given types
        // (the types above are not exported, so a scan of this test assembly itself skips them).
        sealed class PlugIn : Assembly
        {
            readonly Type[] types;
            readonly Attribute[] attributes;
            public PlugIn(Type[] types, params Attribute[] attributes) { this.types = types; this.attributes = attributes; }
            public override AssemblyName[] GetReferencedAssemblies() => new[] { typeof(PromptOptions).Assembly.GetName() };
            public override Type[] GetExportedTypes() => types;
            /// <summary>
            /// Filters the attributes by the requested type and ignores inherit.
            /// </summary>
            public override object[] GetCustomAttributes(Type attributeType, bool inherit) => Array.FindAll(attributes, attributeType.IsInstanceOfType);
            /// <summary>
            /// Reuses the library's own path, which is the path the tests pass to IsLoaded.
            /// </summary>
            public override string Location => typeof(PromptOptions).Assembly.Location;
        }
    }
}
