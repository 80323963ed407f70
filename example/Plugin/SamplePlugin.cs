using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.EditorInput;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;

namespace Sample.Plugin
{
    /// <summary>
    /// The plug-in's application: the library starts it when the plug-in is NETLOADed and stops it
    /// when the library unloads.
    /// </summary>
    public class SampleApplication : IExtensionApplication
    {
        public void Initialize()
        {
            Editor.WriteMessage("\nSample plug-in: Initialize (loaded, its commands come next).");
        }

        public void Terminate()
        {
            Editor.WriteMessage("\nSample plug-in: Terminate (unloaded).");
        }

        internal static Editor Editor
        {
            get { return Solvania.Renvevel.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument.Editor; }
        }
    }

    /// <summary>
    /// Static commands: registered once, run without an instance.
    /// </summary>
    public static class SampleCommands
    {
        [CommandMethod("HELLO")]
        public static void Hello()
        {
            SampleApplication.Editor.WriteMessage("\nHello from the sample plug-in.");
        }

        /// <summary>Asks for a name (spaces allowed); an empty answer is None.</summary>
        [CommandMethod("GREET")]
        public static void Greet()
        {
            Editor ed = SampleApplication.Editor;
            PromptStringOptions options = new PromptStringOptions("\nYour name: ");
            options.AllowSpaces = true;
            PromptResult result = ed.GetString(options);
            if (result.Status == PromptStatus.OK)
                ed.WriteMessage("\nHello, " + result.StringResult + "!");
            else
                ed.WriteMessage("\nNo name given (" + result.Status + ").");
        }

        /// <summary>Adds two integers; a malformed number is Error, an empty answer None.</summary>
        [CommandMethod("ADD")]
        public static void Add()
        {
            Editor ed = SampleApplication.Editor;
            PromptIntegerResult first = ed.GetInteger("\nFirst integer: ");
            if (first.Status != PromptStatus.OK)
            {
                ed.WriteMessage("\nADD stopped: " + first.Status + ".");
                return;
            }
            PromptIntegerResult second = ed.GetInteger("\nSecond integer: ");
            if (second.Status != PromptStatus.OK)
            {
                ed.WriteMessage("\nADD stopped: " + second.Status + ".");
                return;
            }
            ed.WriteMessage("\n" + first.Value + " + " + second.Value + " = " + (first.Value + second.Value));
        }

        /// <summary>Picks two points and reports the distance and the vector between them.</summary>
        [CommandMethod("DIST")]
        public static void Dist()
        {
            Editor ed = SampleApplication.Editor;
            PromptPointResult from = ed.GetPoint("\nFirst point: ");
            if (from.Status != PromptStatus.OK)
            {
                ed.WriteMessage("\nDIST stopped: " + from.Status + ".");
                return;
            }
            PromptPointResult to = ed.GetPoint("\nSecond point: ");
            if (to.Status != PromptStatus.OK)
            {
                ed.WriteMessage("\nDIST stopped: " + to.Status + ".");
                return;
            }
            Point3d a = from.Value, b = to.Value;
            Vector3d delta = b - a;
            ed.WriteMessage("\nDistance = " + a.DistanceTo(b) + ", delta = (" + delta.X + ", " + delta.Y + ", " + delta.Z + ")");
        }

        /// <summary>Offers keywords; Enter takes the default one.</summary>
        [CommandMethod("COLOR")]
        public static void Color()
        {
            Editor ed = SampleApplication.Editor;
            PromptKeywordOptions options = new PromptKeywordOptions("\nPick a color");
            options.Keywords.Add("Red");
            options.Keywords.Add("Green");
            options.Keywords.Add("Blue");
            options.Keywords.Default = "Green";
            PromptResult result = ed.GetKeywords(options);
            ed.WriteMessage("\nColor: " + result.StringResult + " (" + result.Status + ")");
        }

        /// <summary>Reads an angle, typed in degrees; its value is in radians.</summary>
        [CommandMethod("ANGLE")]
        public static void Angle()
        {
            Editor ed = SampleApplication.Editor;
            PromptDoubleResult result = ed.GetAngle("\nAngle: ");
            if (result.Status == PromptStatus.OK)
                ed.WriteMessage("\nAngle = " + result.Value + " radians = " + Converter.AngleToString(result.Value) + " degrees");
            else
                ed.WriteMessage("\nANGLE stopped: " + result.Status + ".");
        }

        /// <summary>
        /// A box: a corner, the opposite corner, a height measured from the first corner (a number
        /// or a point), and how many boxes (1 to 9).
        /// </summary>
        [CommandMethod("BOX")]
        public static void Box()
        {
            Editor ed = SampleApplication.Editor;
            PromptPointResult first = ed.GetPoint("\nFirst corner: ");
            if (Stopped(ed, "BOX", first))
                return;
            PromptPointResult other = ed.GetCorner("\nOther corner: ", first.Value);
            if (Stopped(ed, "BOX", other))
                return;
            PromptDistanceOptions heightOptions = new PromptDistanceOptions("\nHeight: ");
            heightOptions.BasePoint = first.Value;
            heightOptions.UseBasePoint = true;
            PromptDoubleResult height = ed.GetDistance(heightOptions);
            if (Stopped(ed, "BOX", height))
                return;
            PromptIntegerOptions countOptions = new PromptIntegerOptions("\nHow many (1-9): ");
            countOptions.LowerLimit = 1;
            countOptions.UpperLimit = 9;
            PromptIntegerResult count = ed.GetInteger(countOptions);
            if (Stopped(ed, "BOX", count))
                return;
            Vector3d size = other.Value - first.Value;
            ed.WriteMessage("\n" + count.Value + " x box " + size.X + " by " + size.Y + ", height " + height.Value);
        }

        /// <summary>Lists the documents, then locks the active one while it reads its database.</summary>
        [CommandMethod("DOCS")]
        public static void Docs()
        {
            DocumentCollection documents = Solvania.Renvevel.ApplicationServices.Core.Application.DocumentManager;
            Editor ed = SampleApplication.Editor;
            ed.WriteMessage("\nDocuments: " + documents.Count);
            foreach (Document document in documents)
                ed.WriteMessage("\n" + document.Name + (document.IsReadOnly ? " (read-only)" : "") + (document.IsActive ? " (active)" : ""));
            Document active = documents.MdiActiveDocument;
            using (active.LockDocument())
            {
                ed.WriteMessage("\nLock: " + active.LockMode());
                ed.WriteMessage("\nIts database belongs to " + documents.GetDocument(active.Database).Name);
            }
            ed.WriteMessage("\nLock after: " + active.LockMode());
        }

        static bool Stopped(Editor ed, string command, PromptResult result)
        {
            if (result.Status == PromptStatus.OK)
                return false;
            ed.WriteMessage("\n" + command + " stopped: " + result.Status + ".");
            return true;
        }
    }

    /// <summary>
    /// Per-document commands: instance methods, run on the instance of the class that the library
    /// makes for the active document.
    /// </summary>
    public class DocumentCommands
    {
        private int m_runs;

        [CommandMethod("COUNT")]
        public void Count()
        {
            m_runs++;
            SampleApplication.Editor.WriteMessage("\nCOUNT: runs on this instance = " + m_runs);
        }

        /// <summary>Reads a real number; Enter takes the default, a malformed one is Error.</summary>
        [CommandMethod("HALF")]
        public void Half()
        {
            Editor ed = SampleApplication.Editor;
            PromptDoubleOptions options = new PromptDoubleOptions("\nA number");
            options.DefaultValue = 10;
            options.UseDefaultValue = true;
            PromptDoubleResult result = ed.GetDouble(options);
            if (result.Status == PromptStatus.OK)
                ed.WriteMessage("\nHalf of " + result.Value + " is " + result.Value / 2);
            else
                ed.WriteMessage("\nHALF stopped: " + result.Status + ".");
        }
    }
}
