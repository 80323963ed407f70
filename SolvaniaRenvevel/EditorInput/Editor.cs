using Solvania.Renvevel.ApplicationServices;
using Solvania.Renvevel.DatabaseServices;
using Solvania.Renvevel.Geometry;
using Solvania.Renvevel.Runtime;
using System;
using System.ComponentModel;

namespace Solvania.Renvevel.EditorInput
{
    /// <summary>
    /// Editor representation.  For interactions with the GcCAD editor using
    /// this class, the DocumentLock must be held for the document when
    /// executing within the context of the CAD application.
    /// </summary>
    [Runtime.Wrapper("AcEditor")]
    public sealed class Editor : System.MarshalByRefObject
    {
        internal Editor(Document doc)
        {
            m_doc = doc;
        }

        #region Prompt methods

        #region DoPrompting

        /// <summary>
        /// This method performs prompting using the specified prompt options.
        /// The DoPrompt function calls the PromptOptions object's DoIt method.
        /// It is preferred that the more specific methods be used, such as
        /// GetPoint() and GetDouble(), rather than this method.
        /// </summary>
        /// <param name="opt">Prompt options</param>
        /// <returns>Prompt result</returns>
        public PromptResult DoPrompt(PromptOptions opt)
        {
            return opt.DoIt();
        }

        #endregion

        #region PromptDouble

        /// <summary>
        /// This method prompts for an angle according to the PromptAngleOptions object's settings.
        /// </summary>
        /// <param name="options">Prompt Angle Options</param>
        /// <returns>Prompt Double Result</returns>
        public PromptDoubleResult GetAngle(PromptAngleOptions options)
        {
            return (PromptDoubleResult)DoPrompt(options);
        }

        /// <summary>
        /// This method prompts for an angle using the specified message.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <returns>Prompt Double Result</returns>
        public PromptDoubleResult GetAngle(string message)
        {
            return GetAngle(new PromptAngleOptions(message));
        }

        /// <summary>
        /// This method prompts for a double according to the PromptDoubleOptions object's settings.
        /// </summary>
        /// <param name="options">Prompt Double Options</param>
        /// <returns>Prompt Double Result</returns>
        public PromptDoubleResult GetDouble(PromptDoubleOptions options)
        {
            return (PromptDoubleResult)DoPrompt(options);
        }

        /// <summary>
        /// This method prompts for a double using the specified message.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <returns>Prompt Double Result</returns>
        public PromptDoubleResult GetDouble(string message)
        {
            return GetDouble(new PromptDoubleOptions(message));
        }

        #endregion

        #region PromptDistance

        /// <summary>
        /// This method prompts for a distance according to the PromptDistanceOptions object's settings.
        /// </summary>
        /// <param name="options">Prompt Distance Options</param>
        /// <returns>Prompt Double Result</returns>
        public PromptDoubleResult GetDistance(PromptDistanceOptions options)
        {
            return (PromptDoubleResult)DoPrompt(options);
        }

        /// <summary>
        /// This method prompts for a distance using the specified message.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <returns>Prompt Double Result</returns>
        public PromptDoubleResult GetDistance(string message)
        {
            return GetDistance(new PromptDistanceOptions(message));
        }

        #endregion

        #region PromptInteger

        /// <summary>
        /// This method prompts for an integer according to the PromptIntegerOptions object's settings.
        /// </summary>
        /// <param name="options">Prompt Integer Options</param>
        /// <returns>Prompt Integer Result</returns>
        public PromptIntegerResult GetInteger(PromptIntegerOptions options)
        {
            return (PromptIntegerResult)DoPrompt(options);
        }

        /// <summary>
        /// This method prompts for an integer using the specified message.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <returns>Prompt Integer Result</returns>
        public PromptIntegerResult GetInteger(string message)
        {
            return GetInteger(new PromptIntegerOptions(message));
        }

        #endregion

        #region PromptPoint

        /// <summary>
        /// This method prompts for a corner using the specified
        /// PromptCornerOptions object's settings.
        /// </summary>
        /// <param name="options">Prompt Corner Options</param>
        /// <returns>Prompt Point Result</returns>
        public PromptPointResult GetCorner(PromptCornerOptions options)
        {
            return (PromptPointResult)DoPrompt(options);
        }

        /// <summary>
        /// This method prompts for a corner using the specified message and
        /// base point.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <param name="basePoint">Base reference point</param>
        /// <returns>Prompt Point Result</returns>
        public PromptPointResult GetCorner(string message, Point3d basePoint)
        {
            return GetCorner(new PromptCornerOptions(message, basePoint));
        }

        /// <summary>
        /// This method prompts for a point according to the
        /// PromptPointOptions object's settings.
        /// </summary>
        /// <param name="options">Prompt Point Options</param>
        /// <returns>Prompt Point Result</returns>
        public PromptPointResult GetPoint(PromptPointOptions options)
        {
            return (PromptPointResult)DoPrompt(options);
        }

        /// <summary>
        /// This method prompts for a point using the specified message.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <returns>Prompt Point Result</returns>
        public PromptPointResult GetPoint(string message)
        {
            return GetPoint(new PromptPointOptions(message));
        }

        #endregion

        #region PromptKeyword

        /// <summary>
        /// This method prompts for a keyword according to the PromptKeywordOptions object's settings.
        /// </summary>
        /// <param name="options">Prompt Keyword Options</param>
        /// <returns>Prompt Result</returns>
        public PromptResult GetKeywords(PromptKeywordOptions options)
        {
            return DoPrompt(options);
        }

        /// <summary>
        /// This method prompts for a keyword using the specified message and list of keywords.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <param name="globalKeywords">An array of allowed keywords</param>
        /// <returns>Prompt Result</returns>
        public PromptResult GetKeywords(
            string message,
            params string[] globalKeywords)
        {
            PromptKeywordOptions o =
                new PromptKeywordOptions(message);
            foreach (string keyword in globalKeywords)
                o.Keywords.Add(keyword);
            return GetKeywords(o);
        }
        #endregion

        #region PromptString

        /// <summary>
        /// This method prompts for a string using the specified message.
        /// Spaces are allowed.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <returns>Prompt Result</returns>
        public PromptResult GetString(string message)
        {
            return GetString(new PromptStringOptions(message));
        }

        /// <summary>
        /// This method prompts for a string using the specified message.
        /// </summary>
        /// <param name="options">Prompt String Options</param>
        /// <returns>Prompt Result</returns>
        public PromptResult GetString(PromptStringOptions options)
        {
            return DoPrompt(options);
        }

        #endregion

        #region PromptEntity

        /// <summary>
        /// This method prompts for an entity using the specified message.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <returns>Prompt Entity Result</returns>
        public PromptEntityResult GetEntity(string message)
        {
            PromptEntityOptions options = new PromptEntityOptions(message);
            return GetEntity(options);
        }

        /// <summary>
        /// This method prompts for an entity according to the PromptEntityOptions object's settings.
        /// </summary>
        /// <param name="options">Prompt Entity Options</param>
        /// <returns>Prompt Entity Result</returns>
        public PromptEntityResult GetEntity(PromptEntityOptions options)
        {
            return (PromptEntityResult)options.DoIt();
        }

        #endregion

        #region PromptNestedEntity

        /// <summary>
        /// This method prompts for a nested entity according to the PromptNestedEntityOptions object's settings.
        /// </summary>
        /// <param name="options">Prompt Nested Entity Options</param>
        /// <returns>Prompt Nested Entity Result</returns>
        public PromptNestedEntityResult GetNestedEntity(
            PromptNestedEntityOptions options)
        {
            return (PromptNestedEntityResult)options.DoIt();
        }

        /// <summary>
        /// This method prompts for a nested entity using the specified message.
        /// </summary>
        /// <param name="message">The string message to display</param>
        /// <returns>Prompt Nested Entity Result</returns>
        public PromptNestedEntityResult GetNestedEntity(
            string message)
        {
            return GetNestedEntity(new PromptNestedEntityOptions(message));
        }

        #endregion

        #region PromptSelection

        /// <summary>
        /// This method prompts for a selection set according to the PromptSelectionOptions object.
        /// </summary>
        /// <param name="options">Prompt Selection Options</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult GetSelection(
            PromptSelectionOptions options)
        {
            return options.Select(null);
        }

        /// <summary>
        /// This method prompts for a selection set according to the PromptSelectionOptions and SelectionFilter objects.
        /// </summary>
        /// <param name="options">Prompt Selection Options</param>
        /// <param name="filter">Selection Filter</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult GetSelection(
            PromptSelectionOptions options,
            SelectionFilter filter)
        {
            return options.Select(filter);
        }

        /// <summary>
        /// This method prompts for a selection set.
        /// </summary>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult GetSelection()
        {
            PromptSelectionOptions options = new PromptSelectionOptions();
            return options.Select(null);
        }

        /// <summary>
        /// This method prompts for a selection set according to the SelectionFilter object.
        /// </summary>
        /// <param name="filter">Selection Filter</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult GetSelection(SelectionFilter filter)
        {
            PromptSelectionOptions options = new PromptSelectionOptions();
            return options.Select(filter);
        }

        /// <summary>
        /// This method selects all non-frozen, visible objects in the database.  It does not select objects on frozen or off layers.
        /// </summary>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectAll()
        {
            // The selection name is a two-element array filled by the native call; it must be
            // released with gcedSSFree once the managed result is built, so the result is
            // constructed before the free.
            long[] gsSelSet = new long[2];
            PromptSelectionResult res =
              new PromptSelectionResult(pribemex.gcedSSGet("X", IntPtr.Zero, IntPtr.Zero, null, gsSelSet), gsSelSet);

            // Freed after PromptSelectionResult has been constructed from it; freeing first would
            // hand the result a released selection name.
            pribemex.gcedSSFree(gsSelSet);

            return res;
        }

        /// <summary>
        /// This method selects all non-frozen, visible objects in the database according to the SelectionFilter object.  It does not select objects on frozen or off layers.
        /// </summary>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectAll(SelectionFilter filter)
        {
            long[] gsSelSet = new long[2];

            resbuf typedValues = null;
            if (filter != null)
                typedValues = EditorUtilities.TypedValuesToGdsResbuf(filter.GetFilter());

            // The filter resbuf chain must stay alive until gcedSSGet returns, so it is released
            // only after the call.
            int status = pribemex.gcedSSGet("X", IntPtr.Zero, IntPtr.Zero, typedValues, gsSelSet);

            // Only release a chain this method allocated; with no filter nothing was built.
            if (typedValues != null)
                pribemex.gcutRelRb(typedValues);

            PromptSelectionResult res;

            res = new PromptSelectionResult(status, gsSelSet);

            // The native selection set is released on every path, including a failed status, once
            // the result object holds what it needs.
            pribemex.gcedSSFree(gsSelSet);

            return res;
        }

        /// <summary>
        /// This method selects all objects that cross or are within a polygon according to the SelectionFilter object.  A polygon is defined by an array of Point3d objects.
        /// </summary>
        /// <param name="polygon">Polygon array</param>
        /// <param name="filter">Selection Filter</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectCrossingPolygon(Point3dCollection polygon, SelectionFilter filter)
        {
            // A null conversion means the polygon could not be turned into a point list; the
            // method then returns null rather than a result object, so callers must check for
            // null.
            resbuf points = EditorUtilities.Point3dArrayToGdsResbuf(polygon);

            if (points == null) return null;

            resbuf typedValues = null;

            if (filter != null)
                typedValues = EditorUtilities.TypedValuesToGdsResbuf(filter.GetFilter());

            long[] gsSelSet = new long[2];

            // "_CP" takes the point list as its first pointer and no second point, hence
            // IntPtr.Zero.
            int status = pribemex.gcedSSGet("_CP", points.getGcIntPtr(), IntPtr.Zero, typedValues, gsSelSet);
            // The point list is released right after the native call, before the result is built,
            // because the result only reads the selection name.
            pribemex.gcutRelRb(points);

            if (typedValues != null)
                pribemex.gcutRelRb(typedValues);

            PromptSelectionResult res;

            res = new PromptSelectionResult(status, gsSelSet);

            pribemex.gcedSSFree(gsSelSet);

            return res;
        }

        /// <summary>
        /// This method selects all objects that cross or are within a polygon.  A polygon is defined by an array of Point3d objects.
        /// </summary>
        /// <param name="polygon">Polygon array</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectCrossingPolygon(Point3dCollection polygon)
        {
            return SelectCrossingPolygon(polygon, null);
        }

        /// <summary>
        /// This method selects all objects that cross a window defined by two corners according to the SelectionFilter object.  This function also allows forcing for subentities.
        /// </summary>
        /// <param name="pt1">First corner point of a window</param>
        /// <param name="pt2">Second corner point of a window</param>
        /// <param name="filter">Selection Filter</param>
        /// <param name="forceSubEntitySelection">Forces selection of subentities</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2, SelectionFilter filter, bool forceSubEntitySelection)
        {
            LordeLioPoint3d gePoint1 = new LordeLioPoint3d(pt1.X, pt1.Y, pt1.Z);
            LordeLioPoint3d gePoint2 = new LordeLioPoint3d(pt2.X, pt2.Y, pt2.Z);

            resbuf typedValues = null;

            if (filter != null)
                typedValues = EditorUtilities.TypedValuesToGdsResbuf(filter.GetFilter());

            long[] gsSelSet = new long[2];

            // Overwritten by one of the two branches below; the initial value only gives the
            // variable a definite assignment.
            int status = pribemex.RTNORM;
            if (forceSubEntitySelection)
            {
                // "_C:V" is the crossing mode with the subentity-forcing suffix; "_C" below is
                // plain crossing. Both take the two window corners.
                status = pribemex.gcedSSGet("_C:V",gePoint1.getGcIntPtr(),
                        gePoint2.getGcIntPtr(),typedValues, gsSelSet);
            }
            else
            {
                status = pribemex.gcedSSGet("_C",gePoint1.getGcIntPtr(),
                        gePoint2.getGcIntPtr(),typedValues, gsSelSet);
            }

            if (typedValues != null)
                pribemex.gcutRelRb(typedValues);
 
            PromptSelectionResult res;

            res = new PromptSelectionResult(status, gsSelSet);

            pribemex.gcedSSFree(gsSelSet);

            return res;
        }

        /// <summary>
        /// This method selects all objects that cross a window defined by two corners according to the SelectionFilter object.
        /// </summary>
        /// <param name="pt1">First corner point of a window</param>
        /// <param name="pt2">Second corner point of a window</param>
        /// <param name="filter">Selection Filter</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2, SelectionFilter filter)
        {
            return SelectCrossingWindow(pt1, pt2, filter, false);
        }

        /// <summary>
        /// This method selects all objects that cross a window defined by two corners.
        /// </summary>
        /// <param name="pt1">First corner point of a window</param>
        /// <param name="pt2">Second corner point of a window</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectCrossingWindow(Point3d pt1, Point3d pt2)
        {
            return SelectCrossingWindow(pt1, pt2, null);
        }

        /// <summary>
        /// This method selects all objects that cross a fence according to
        /// the SelectionFilter object.  A fence is defined by an array of
        /// Point3d objects.
        /// </summary>
        /// <param name="fence">Fence array</param>
        /// <param name="filter">Selection Filter</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectFence(Point3dCollection fence, SelectionFilter filter)
        {
            // As with polygons, a null conversion makes this method return null instead of a
            // PromptSelectionResult.
            resbuf points = EditorUtilities.Point3dArrayToGdsResbuf(fence);

            if (points == null)
                return null;

            resbuf typedValues = null;

            if (filter != null)
                typedValues = EditorUtilities.TypedValuesToGdsResbuf(filter.GetFilter());

            long[] gsSelSet = new long[2];

            // "_F" takes the fence point list in the first pointer slot; the second is unused.
            int status = pribemex.gcedSSGet("_F", points.getGcIntPtr(), IntPtr.Zero, typedValues, gsSelSet);

            // Released after the call and before building the result, since only the selection
            // name is read later.
            pribemex.gcutRelRb(points);

            if (typedValues != null)
                pribemex.gcutRelRb(typedValues);

            PromptSelectionResult res;
            res = new PromptSelectionResult(status, gsSelSet);

            pribemex.gcedSSFree(gsSelSet);

            return res;
        }

        /// <summary>
        ///  This method selects all objects that cross a fence.  A fence is
        ///  defined by an array of Point3d objects.
        /// </summary>
        /// <param name="fence">Fence array</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectFence(Point3dCollection fence)
        {
            return SelectFence(fence, null);
        }

        /// <summary>
        /// This method is used to return the implied selection.
        /// </summary>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectImplied()
        {
            resbuf gsSelSet = null;
            resbuf gsResult = null;

            // Stays all zero unless the pickfirst call succeeds with an RTPICKS result, so a
            // failed status is paired with an empty name.
            long[] gsSS = new long[2];
            // Both out chains are allocated by the native side only on success, which is why they
            // are released only inside the RTNORM branch.
            int status = pribemex.gcedSSGetFirst(out gsSelSet, out gsResult);
            if (status == pribemex.RTNORM)
            {
                // Any result type other than a selection name is treated as an error rather than
                // read as one.
                if (gsResult.restype == pribemex.RTPICKS)
                {
                    gsSS = gsResult.resval.rlname;
                }
                else
                {
                    status = pribemex.RTERROR;
                }

                // The selection name was already copied out of gsResult, so releasing the chain
                // does not affect gsSS.
                pribemex.gcutRelRb(gsSelSet);
                pribemex.gcutRelRb(gsResult);
            }
            else
            {
                // Every non-RTNORM status is folded into RTERROR, so callers cannot tell a failure
                // cause from this result.
                status = pribemex.RTERROR;
            }
            
            PromptSelectionResult res;
            res = new PromptSelectionResult(status, gsSS);

            // Called even on failure, where gsSS is the zero-filled array created above.
            pribemex.gcedSSFree(gsSS);

            return res;
        }
  
        /// <summary>
        /// This method selects the last non-frozen visible, non-erased object
        /// that was drawn.
        /// </summary>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectLast()
        {
            long[] gsSelSet = new long[2];

            PromptSelectionResult res;

            // "_L" selects the last drawn object and needs no points or filter, so both pointers
            // are zero and no filter chain is passed.
            res = new PromptSelectionResult(pribemex.gcedSSGet("_L", IntPtr.Zero, IntPtr.Zero, null, gsSelSet), gsSelSet);

            pribemex.gcedSSFree(gsSelSet);

            return res;
        }

        /// <summary>
        /// This method selects the last selection set.
        /// </summary>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectPrevious()
        {
            long[] gsSelSet = new long[2];

            PromptSelectionResult res;

            // "_P" reuses the previous selection set; like "_L" it takes no points or filter.
            res = new PromptSelectionResult(pribemex.gcedSSGet("_P", IntPtr.Zero, IntPtr.Zero, null, gsSelSet), gsSelSet);

            pribemex.gcedSSFree(gsSelSet);

            return res;
        }

        /// <summary>
        /// This method selects objects within a window defined by two corners.
        /// </summary>
        /// <param name="pt1">First corner point of a window</param>
        /// <param name="pt2">Second corner point of a window</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectWindow(Point3d pt1, Point3d pt2)
        {
            return SelectWindow(pt1, pt2, null);
        }

        /// <summary>
        /// This method selects objects within a window defined by two corners.  NOTE: Auto windowing can only be issued as the first selection.
        /// </summary>
        /// <param name="pt1">First corner point of a window</param>
        /// <param name="pt2">Second corner point of a window</param>
        /// <param name="filter">Selection Filter</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectWindow(Point3d pt1, Point3d pt2, SelectionFilter filter)
        {
            LordeLioPoint3d gsPt1 = new LordeLioPoint3d(pt1.X, pt1.Y, pt1.Z);
            LordeLioPoint3d gsPt2 = new LordeLioPoint3d(pt2.X, pt2.Y, pt2.Z);

            resbuf typedValues = null;

            if (filter != null)
                typedValues = EditorUtilities.TypedValuesToGdsResbuf(filter.GetFilter());
            long[] gsSelSet = new long[2];

            // "_W" takes the two window corners as pointers to native points built from the
            // managed coordinates.
            int status = pribemex.gcedSSGet("_W", gsPt1.getGcIntPtr(), gsPt2.getGcIntPtr(), typedValues, gsSelSet);

            if (typedValues != null) {
                pribemex.gcutRelRb(typedValues);
                typedValues = null;
            }

            PromptSelectionResult res;
            res = new PromptSelectionResult(status, gsSelSet);

            pribemex.gcedSSFree(gsSelSet);
            return res;

        }

        /// <summary>
        /// This method selects objects with a defined window polygon.  NOTE: Auto windowPolygon can only be issued as the first selection.
        /// </summary>
        /// <param name="polygon">Polygon array</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon)
        {
            return SelectWindowPolygon(polygon, null);
        }

        /// <summary>
        /// This method selects objects with a defined window polygon.  NOTE: Auto windowPolygon can only be issued as the first selection.
        /// </summary>
        /// <param name="polygon">Polygon array</param>
        /// <param name="filter">Selection Filter</param>
        /// <returns>Prompt Selection Result</returns>
        public PromptSelectionResult SelectWindowPolygon(Point3dCollection polygon, SelectionFilter filter)
        {
            resbuf points = EditorUtilities.Point3dArrayToGdsResbuf(polygon);

            if (points == null) return null;

            resbuf typedValues = null;

            if (filter != null)
                typedValues = EditorUtilities.TypedValuesToGdsResbuf(filter.GetFilter());

            long[] gsSelSet = new long[2];

            // "_WP" takes the polygon vertex list in the first pointer slot.
            int status = pribemex.gcedSSGet("_WP", points.getGcIntPtr(), IntPtr.Zero, typedValues, gsSelSet);

            pribemex.gcutRelRb(points);
            points = null;

            if (typedValues != null)
            {
                pribemex.gcutRelRb(typedValues);
                typedValues = null;
            }

            PromptSelectionResult res;

            res = new PromptSelectionResult(status, gsSelSet);

            pribemex.gcedSSFree(gsSelSet);

            return res;
        }

        /// <summary>
        /// This method allows setting the implied selection using an array of ObjectId objects.
        /// </summary>
        /// <param name="selectedObjects">ObjectId array</param>
        public void SetImpliedSelection(ObjectId[] selectedObjects)
        {
            // Converts the ids into a SelectionSet so both overloads share one path to the native
            // pickfirst set.
            SelectionSet selSet = SelectionSet.FromObjectIds(selectedObjects);
            SetImpliedSelection(selSet);
        }

        /// <summary>
        /// This method allows setting the implied selection using a SelectionSet object.
        /// </summary>
        /// <param name="selectionSet">Selection Set</param>
        public void SetImpliedSelection(SelectionSet selectionSet)
        {
            // A null set is ignored silently; the implied selection is then left as it was.
            if (selectionSet == null) return;

            ObjectId[] selectedObjects = selectionSet.GetObjectIds();

            long[] gsSS = new long[2];

            // Builds a native selection set from the ids into gsSS, which must be freed below
            // after use.
            EditorUtilities.ObjectIdArrayToSS(selectedObjects, gsSS);
            // The same set is passed as both the pickfirst and grip set, so the highlighted grips
            // match the implied selection.
            pribemex.gcedSSSetFirst(gsSS, gsSS);
            // Freed after gcedSSSetFirst returns; the native side holds its own reference to the
            // selection by then.
            pribemex.gcedSSFree(gsSS);
        }

        /// <summary>
        /// This method initializes and drags a Jig according to Jig derived object.
        /// </summary>
        /// <param name="jig">Jig object derived object.</param>
        /// <returns>Prompt Result</returns>
        public PromptResult Drag(Jig jig)
        {
            return jig.DoIt();
        }

        /// <summary>
        /// Display a message.
        /// </summary>
        /// <param name="message">message string</param>
        public void WriteMessage(string message)
        {
            // Null or empty text writes nothing, so no empty prompt line is emitted.
            if(!string.IsNullOrEmpty(message))
                pribemex.gcedPrompt(message);
        }

        /// <summary>
        /// Display a formatted text message.
        /// </summary>
        /// <param name="message">message string</param>
        /// <param name="parameter">parameters</param>
        public void WriteMessage(string message, params object[] parameter)
        {
            // Unlike the single-argument overload, this one throws NotApplicable when this
            // editor's document is not the active one.
            Document activeDoc = Solvania.Renvevel.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument;
            if (!m_doc.UnmanagedObject.Equals(activeDoc.UnmanagedObject))
                throw new Solvania.Renvevel.Runtime.Exception(ErrorStatus.NotApplicable);

            // string.Format throws on a malformed format string or a placeholder index beyond the
            // arguments supplied.
            pribemex.gcedPrompt(string.Format(message, parameter));
        }

        #endregion

        #endregion

        #region ViewportUtility
        /// <summary>
        /// Gets the currently active viewport's ObjectId.
        /// </summary>
        /// <value>The object id of the current viewport</value>
        public ObjectId CurrentViewportObjectId
        {
            get
            {
                GcDbObjectId idVport = pribemex.gcedGetCurViewportObjectId();
                // The native object id is carried across as its old-style id value wrapped in an
                // IntPtr.
                return new Solvania.Renvevel.DatabaseServices.ObjectId(new IntPtr(idVport.asOldId()));
            }
        }

        /// <summary>
        /// Trace the polyline boundary that contains a point
        /// </summary>
        /// <param name="seedPoint">seed point</param>
        /// <param name="detectIslands">detect islands</param>
        /// <returns>DBObjectCollection</returns>
        public DBObjectCollection TraceBoundary(Point3d seedPoint, bool detectIslands)
        {
            DBObjectCollection objs = new DBObjectCollection();
            // The buffer wraps the collection's native storage without taking ownership, so the
            // traced objects land directly in objs.
            LordeLioVoidPtrArray buffer = new LordeLioVoidPtrArray(objs.UnmanagedObject, false);
            pribemex.gcedTraceBoundary(new LordeLioPoint3d(seedPoint.X, seedPoint.Y, seedPoint.Z), detectIslands, buffer);
            return objs;
        }

        /// <summary>
        /// Turn forced picking off 
        /// </summary>
        /// <returns>forcedPickCount</returns>
        public int TurnForcedPickOff()
        {
            GcEdInputPointManager pointMan = pribemex.curDoc().inputPointManager();
            pointMan.turnOffForcedPick();
            // Returns the count after the change; forced picking is counted, so off and on calls
            // must pair up.
            return pointMan.forcedPickCount();

        }

        /// <summary>
        /// Turn forced picking on 
        /// </summary>
        /// <returns>forcedPickCount</returns>
        public int TurnForcedPickOn()
        {
            GcEdInputPointManager pointMan = pribemex.curDoc().inputPointManager();
            pointMan.turnOnForcedPick();
            return pointMan.forcedPickCount();
 
        }

        /// <summary>
        /// Regenerates the current viewport.
        /// </summary>
        public void Regen()
        {
            GcCxxAdapter.gcedPostRegenAllEx();
        }

        /// <summary>
        /// Update the CAD display.
        /// </summary>
        public void UpdateScreen()
        {
            // A null entity with mode 1 redraws the whole display rather than a single object.
            pribemex.gcedRedraw(null, 1);
        }

        /// <summary>
        /// Updates the viewports tables in the database from the internal database
        /// </summary>
        public void UpdateTiledViewportsFromDatabase()
        {
            pribemex.gcedVportTableRecords2Vports();
        }
        
        /// <summary>
        /// Updates the viewports in the VIEWPORT table in the current database
        /// </summary>
        public void UpdateTiledViewportsInDatabase()
        {
            pribemex.gcedVports2VportTableRecords();
        }

        /// <summary>
        /// Switches to Model Space
        /// </summary>
        public void SwitchToModelSpace()
        {
            pribemex.gcedMspace();
        }

        /// <summary>
        /// Switches to Paper Space
        /// </summary>
        public void SwitchToPaperSpace()
        {
            pribemex.gcedPspace();
        }

        /// <summary>
        /// Gets the active viewport.
        /// </summary>
        /// <returns>ObjectId</returns>
        public ObjectId ActiveViewportId
        {
            get
            {
                GcDbObjectId idVport = pribemex.gcedActiveViewportId();
                return new Solvania.Renvevel.DatabaseServices.ObjectId(new IntPtr(idVport.asOldId()));
            }
        }
        #endregion

        #region Document
        /// <summary>
        /// The document associated with this Editor.
        /// </summary>
        public Document Document
        {
            get
            {
                return m_doc;
            }
        }
        #endregion

        #region Miscellaneous

        /// <summary>
        /// Gets and sets the current UCS matrix.
        /// </summary>
        public Matrix3d CurrentUserCoordinateSystem
        {
            get
            {
                LordeLioMatrix3d matWcsToUcs = new LordeLioMatrix3d();
                // The matrix is filled by the native call, so it starts as a fresh default matrix.
                pribemex.gcedGetCurrentUCS(matWcsToUcs);
                return EditorUtilities.GeMatrixToMgd(matWcsToUcs);
            }

            set
            {
                LordeLioMatrix3d matWcsToUcs = new LordeLioMatrix3d();
                EditorUtilities.MgdToGeMatrix(value, matWcsToUcs);
                pribemex.gcedSetCurrentUCS(matWcsToUcs);
            }
        }

        /// <summary>
        /// This function is used to execute a GcCAD command.
        /// </summary>
        /// <param name="parameters">An array of objects to be passed as input to the GcCad command</param>
        public void Command(params object[] parameters)
        {
            resbuf outputbuf = null;

            try
            {
                // Tracks the tail so each converted argument is appended in order; outputbuf holds
                // the head for the call and the release.
                resbuf lastrb = outputbuf;

                for (int index = 0; index < parameters.Length; index++)
                {
                    IntPtr pRbIn = Runtime.Marshaler.ObjectToResbuf(parameters[index]);
                    // Arguments the marshaler cannot convert yield a zero pointer and are skipped,
                    // so the command receives fewer tokens than were passed.
                    if (pRbIn != IntPtr.Zero)
                    {
                        // Wrapped without ownership; the whole chain is released once from its
                        // head in the finally block.
                        resbuf rb = new resbuf(pRbIn,false);
                        if(lastrb !=null )lastrb.rbnext = rb;
                        lastrb = rb;
                        if (outputbuf == null) // save the start resbuf
                            outputbuf = lastrb;
                    }
                }

                // CheckAds turns a non-normal status into an exception, which the finally block
                // still follows with the release.
                Runtime.Interop.CheckAds(pribemex.gcedCmdS(outputbuf, false, null));

            }
            finally
            {
                // Runs on both success and exception, so the chain built above is always released;
                // with no arguments it is null.
                pribemex.gcutRelRb(outputbuf);
            }
        }

        /// <summary>
        /// This function returns the current view.
        /// </summary>
        /// <returns>View</returns>
       public ViewTableRecord GetCurrentView()
        {
            GcDbViewTableRecord pView = GcCxxAdapter.gcedGetCurrentViewEx();
            
            // The wrapper is created with ownership set to true, so disposing the returned record
            // deletes the native view.
            return (DisposableWrapper.Create(typeof(ViewTableRecord), pView.getGcIntPtr(), true) as ViewTableRecord);
        }

        /// <summary>
        /// This function sets the current view.
        /// </summary>
        /// <param name="value">View</param>
        public void SetCurrentView(ViewTableRecord value)
        {
            // Wraps the caller's record without taking ownership; the caller still owns and
            // disposes value.
            GcDbViewTableRecord p = new GcDbViewTableRecord(value.UnmanagedObject, false);

            pribemex.gcedSetCurrentView(p, null);
        }

        /// <summary>
        /// This function is used to execute a specified snap mode relative to supplied input
        /// and return a resulting point.
        /// </summary>
        /// <param name="snapMode">The text string representing the snap mode</param>
        /// <param name="input">A 3D point to use as an input for the snap calculation</param>
        /// <returns></returns>
        public Point3d Snap(string snapMode, Point3d input)
        {
            double[] inputArr = new double[3];
            double[] outputArr = new double[3];
            Point3d output = new Point3d();

            EditorUtilities.Point3dToGdsPoint(input, inputArr);
   
            // On any non-RTNORM status the default point is returned, so a failed snap cannot be
            // told from a snap to the origin.
            if (pribemex.RTNORM == pribemex.gcedOsnap(inputArr, snapMode, outputArr))
                output = new Point3d(outputArr);

            return output;
        }
        #endregion Miscellaneous

        #region Events

        /// <summary>
        /// add the GcMgInputContextReactor to wrapper ss get fiter funciton.
        /// </summary>
        /// <param name="flag">event id</param>
        private void addInputContextEvent(long flag)
        {
            // One reactor per editor is shared by all events; it is created and registered with
            // the document on the first subscription only.
            if (mpContextReactor == null)
            {
                mpContextReactor = new GcMgInputContextReactor();
                mpContextReactor.SetCloset(this);
                pribemex.addSSgetFilterInputContextReactor(this.m_doc.GetImpObj(), (GcEdSSGetFilter2)mpContextReactor.GetImpObj());
            }
            // Each event contributes one flag bit, so the reactor reports only the kinds of input
            // that currently have subscribers.
            mpContextReactor.flags |= flag;
        }

        /// <summary>
        /// remove the GcMgInputContextReactor from wrapper ss get fiter funciton.
        /// </summary>
        /// <param name="flag">event id</param>
        private void removeInputContextEvent(long flag)
        {
            if (mpContextReactor != null)
            {
                // Clears only this event's bit; the reactor stays registered while any other event
                // still has handlers.
                mpContextReactor.flags &= ~flag;
                // When no bits remain the reactor is unregistered before disposal, so the document
                // never calls into a disposed reactor.
                if (mpContextReactor.flags == 0)
                {
                    pribemex.removeSSgetFilterInputContextReactor(this.m_doc.GetImpObj(), (GcEdSSGetFilter2)mpContextReactor.GetImpObj());
                    mpContextReactor.Dispose();
                    mpContextReactor = null;
                }
            }
        }

        /// <summary>
        /// Occurs when the Editor is entering its quiescent state.
        /// </summary>
        public event EventHandler EnteringQuiescentState
        {
            add
            {
                // Every add sets the flag even if handlers already exist; setting a bit twice is
                // harmless.
                m_eventHandlerList.AddHandler(enteringQuiescentStateEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetStateRequested);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(enteringQuiescentStateEventKey, value);
                // The flag is cleared only when the last handler for this key is gone, since
                // EventHandlerList returns null for an empty key.
                if (m_eventHandlerList[enteringQuiescentStateEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetStateRequested);
            }
        }

        /// <summary>
        /// Occurs when the Editor is leaving its quiescent state.
        /// </summary>
        public event EventHandler LeavingQuiescentState
        {
            add
            {
                m_eventHandlerList.AddHandler(leavingQuiescentStateEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetStateEnded);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(leavingQuiescentStateEventKey, value);
                if (m_eventHandlerList[leavingQuiescentStateEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetStateEnded);
            }
        }

        /// <summary>
        /// Occurs when the Editor is requesting a point.
        /// </summary>
        public event PromptPointOptionsEventHandler PromptingForPoint
        {
            add
            {
                m_eventHandlerList.AddHandler(promptingForPointEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetPointAllowed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptingForPointEventKey, value);
                if (m_eventHandlerList[promptingForPointEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetPointAllowed);
            }
        }

        /// <summary>
        /// Occurs when the Editor is returning a point from a prompt request.
        /// </summary>
        public event PromptPointResultEventHandler PromptedForPoint
        {
            add
            {
                m_eventHandlerList.AddHandler(promptedForPointEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetPointEntered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptedForPointEventKey, value);
                if (m_eventHandlerList[promptedForPointEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetPointEntered);
            }
        }

        /// <summary>
        /// Occurs when the Editor is requesting a corner point.
        /// </summary>
        public event PromptPointOptionsEventHandler PromptingForCorner
        {
            add
            {
                m_eventHandlerList.AddHandler(promptingForCornerEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetCornerAllowed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptingForCornerEventKey, value);
                if (m_eventHandlerList[promptingForCornerEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetCornerAllowed);
            }
        }

        /// <summary>
        /// Occurs when the Editor is returning a corner point from a prompt request.
        /// </summary>
        public event PromptPointResultEventHandler PromptedForCorner
        {
            add
            {
                m_eventHandlerList.AddHandler(promptedForCornerEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetCornerEntered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptedForCornerEventKey, value);
                if (m_eventHandlerList[promptedForCornerEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetCornerEntered);
            }
        }
   
        /// <summary>
        /// Occurs when the Editor is requesting a string.
        /// </summary>
        public event PromptStringOptionsEventHandler PromptingForString
        {
            add
            {
                m_eventHandlerList.AddHandler(promptingForStringEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetStringAllowed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptingForStringEventKey, value);
                if (m_eventHandlerList[promptingForStringEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetStringAllowed);
            }
        }

        /// <summary>
        /// Occurs when the Editor is returning a string from a prompt request.
        /// </summary>
        public event PromptStringResultEventHandler PromptedForString
        {
            add
            {
                m_eventHandlerList.AddHandler(promptedForStringEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetStringEntered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptedForStringEventKey, value);
                if (m_eventHandlerList[promptedForStringEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetStringEntered);
            }
        }
        
        /// <summary>
        /// Occurs when the Editor is requesting a keyword.
        /// </summary>
        public event PromptKeywordOptionsEventHandler PromptingForKeyword
        {
            add
            {
                m_eventHandlerList.AddHandler(promptingForKeywordEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetKeywordAllowed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptingForKeywordEventKey, value);
                if (m_eventHandlerList[promptingForKeywordEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetKeywordAllowed);
            }
        }

        /// <summary>
        /// Occurs when the Editor is returning a keyword from a prompt request.
        /// </summary>
        public event PromptStringResultEventHandler PromptedForKeyword
        {
            add
            {
                m_eventHandlerList.AddHandler(promptedForKeywordEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetKeywordEntered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptedForKeywordEventKey, value);
                if (m_eventHandlerList[promptedForKeywordEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetKeywordEntered);
            }
        }
        
        /// <summary>
        /// Occurs when the Editor is requesting an integer.
        /// </summary>
        public event PromptIntegerOptionsEventHandler PromptingForInteger
        {
            add
            {
                m_eventHandlerList.AddHandler(promptingForIntegerEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetIntegerAllowed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptingForIntegerEventKey, value);
                if (m_eventHandlerList[promptingForIntegerEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetIntegerAllowed);
            }
        }

        /// <summary>
        /// Occurs when the Editor is returning an integer from a prompt request.
        /// </summary>
        public event PromptIntegerResultEventHandler PromptedForInteger
        {
            add
            {
                m_eventHandlerList.AddHandler(promptedForIntegerEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetIntegerEntered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptedForIntegerEventKey, value);
                if (m_eventHandlerList[promptedForIntegerEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetIntegerEntered);
            }
        }

        /// <summary>
        /// Occurs when the Editor is requesting a floating-point number.
        /// </summary>
        public event PromptDoubleOptionsEventHandler PromptingForDouble
        {
            add
            {
                m_eventHandlerList.AddHandler(promptingForDoubleEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetGeneralAllowed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptingForDoubleEventKey, value);
                if (m_eventHandlerList[promptingForDoubleEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetGeneralAllowed);
            }
        } 
        
        /// <summary>
        /// Occurs when the Editor is returning a floating-point number from a prompt request.
        /// </summary>
        public event PromptDoubleResultEventHandler PromptedForDouble
        {
            add
            {
                m_eventHandlerList.AddHandler(promptedForDoubleEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetGeneralEntered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptedForDoubleEventKey, value);
                if (m_eventHandlerList[promptedForDoubleEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetGeneralEntered);
            }
        }
 
        /// <summary>
        /// Occurs when the Editor is requesting a distance.
        /// </summary>
        public event PromptDistanceOptionsEventHandler PromptingForDistance
        {
            add
            {
                m_eventHandlerList.AddHandler(promptingForDistanceEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetDistanceAllowed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptingForDistanceEventKey, value);
                if (m_eventHandlerList[promptingForDistanceEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetDistanceAllowed);
            }
        }
      
        /// <summary>
        /// Occurs when the Editor is returning a distance from a prompt request.
        /// </summary>
        public event PromptDoubleResultEventHandler PromptedForDistance
        {
            add
            {
                m_eventHandlerList.AddHandler(promptedForDistanceEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetDistanceEntered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptedForDistanceEventKey, value);
                if (m_eventHandlerList[promptedForDistanceEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetDistanceEntered);
            }
        }

        /// <summary>
        /// Occurs when the Editor is requesting an angle.
        /// </summary>
        public event PromptAngleOptionsEventHandler PromptingForAngle
        {
            add
            {
                m_eventHandlerList.AddHandler(promptingForAngleEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetAngleAllowed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptingForAngleEventKey, value);
                if (m_eventHandlerList[promptingForAngleEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetAngleAllowed);
            }
        }

        /// <summary>
        /// Occurs when the Editor is returning an angle from a prompt request.
        /// </summary>
        public event PromptDoubleResultEventHandler PromptedForAngle
        {
            add
            {
                m_eventHandlerList.AddHandler(promptedForAngleEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetAngleEntered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptedForAngleEventKey, value);
                if (m_eventHandlerList[promptedForAngleEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetAngleEntered);
            }
        }

        /// <summary>
        /// Occurs when the Editor is requesting an entity.
        /// </summary>
        public event PromptEntityOptionsEventHandler PromptingForEntity
        {
            add
            {
                m_eventHandlerList.AddHandler(promptingForEntityEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetEntityAllowed);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptingForEntityEventKey, value);
                if (m_eventHandlerList[promptingForEntityEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetEntityAllowed);
            }
        }

        /// <summary>
        /// Occurs when the Editor is returning an entity from a prompt request.
        /// </summary>
        public event PromptEntityResultEventHandler PromptedForEntity
        {
            add
            {
                m_eventHandlerList.AddHandler(promptedForEntityEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetEntityEntered);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(promptedForEntityEventKey, value);
                if (m_eventHandlerList[promptedForEntityEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetEntityEntered);
            }
        }

        /// <summary>
        /// Occurs when the Editor is requesting a nested entity.
        /// </summary>
       public event PromptNestedEntityOptionsEventHandler PromptingForNestedEntity
        {
           add 
           { 
                m_eventHandlerList.AddHandler(promptingForNestedEntityEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetNestedEntityAllowed);
           }
           remove 
           { 
                m_eventHandlerList.RemoveHandler(promptingForNestedEntityEventKey, value);
                if (m_eventHandlerList[promptingForNestedEntityEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetNestedEntityAllowed);
           }
        }

        /// <summary>
        /// Occurs when the Editor is returning a nested entity from a prompt request.
        /// </summary>
       public event PromptNestedEntityResultEventHandler PromptedForNestedEntity
        {
           add 
           { 
                m_eventHandlerList.AddHandler(promptedForNestedEntityEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetNestedEntityEntered);
           }
           remove 
           { 
               m_eventHandlerList.RemoveHandler(promptedForNestedEntityEventKey, value);
                if (m_eventHandlerList[promptedForNestedEntityEventKey] == null)
                   removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetNestedEntityEntered);
           }
        }
        
        /// <summary>
        /// Occurs when the Editor is ending an entity prompt request.
        /// </summary>
       public event PromptForEntityEndingEventHandler PromptForEntityEnding
        {
           add 
           { 
               m_eventHandlerList.AddHandler(promptForEntityEndingEventKey, value);
               addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetEntityEnding);
            }
           remove 
           { 
               m_eventHandlerList.RemoveHandler(promptForEntityEndingEventKey, value);
                if (m_eventHandlerList[promptForEntityEndingEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetEntityEnding);
           }
        }
        
        /// <summary>
        /// Occurs when the Editor is requesting a selection set.
        /// </summary>
       public event PromptSelectionOptionsEventHandler PromptingForSelection
        {
           add 
           { 
               m_eventHandlerList.AddHandler(promptingForSelectionEventKey, value);
               addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetSelectionAllowed);
           }
           remove 
           { 
               m_eventHandlerList.RemoveHandler(promptingForSelectionEventKey, value);
                if (m_eventHandlerList[promptingForSelectionEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetSelectionAllowed);
           }
        }

        /// <summary>
        /// Occurs when the Editor is returning a selection set from a prompt request.
        /// </summary>
       public event PromptSelectionResultEventHandler PromptedForSelection
        {
           add
           {
               m_eventHandlerList.AddHandler(promptedForSelectionEventKey, value);
               addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetSelectionEntered);
            }
           remove 
           { 
               m_eventHandlerList.RemoveHandler(promptedForSelectionEventKey, value);
                if (m_eventHandlerList[promptedForSelectionEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetSelectionEntered);
           }
        }

        /// <summary>
        /// Occurs when the Editor is ending a selection set prompt request.
        /// </summary>
       public event PromptForSelectionEndingEventHandler PromptForSelectionEnding
        {
           add 
           { 
               m_eventHandlerList.AddHandler(promptForSelectionEndingEventKey, value);
               addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetSelectionEnding);
           }
           remove 
           {
               m_eventHandlerList.RemoveHandler(promptForSelectionEndingEventKey, value);
                if (m_eventHandlerList[promptForSelectionEndingEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetSelectionEnding);
           }
        }

        /// <summary>
        /// Occurs when the Editor's objects in selection set list have changed.
        /// </summary>
        public event SelectionAddedEventHandler SelectionAdded
        {
            add
            {
                m_eventHandlerList.AddHandler(selectionAddedEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetObjectAdded);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(selectionAddedEventKey, value);
                if (m_eventHandlerList[selectionAddedEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetObjectAdded);
            }
        }

        /// <summary>
        /// Occurs when the Editor's objects in selection set list have changed.
        /// </summary>
        public event SelectionRemovedEventHandler SelectionRemoved
        {
            add
            {
                m_eventHandlerList.AddHandler(selectionRemovedEventKey, value);
                addInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetObjectRemoved);
            }
            remove
            {
                m_eventHandlerList.RemoveHandler(selectionRemovedEventKey, value);
                if (m_eventHandlerList[selectionRemovedEventKey] == null)
                    removeInputContextEvent((long)Solvania.Renvevel.Internal.GcCore.IGcCadEdInputContextReactor.GcCadSsgetFlags.kSsgetObjectRemoved);
            }
        }
        #endregion

        #region event FireOn
        internal void FireEnteringQuiescentState(EventArgs e)
        {
            // Reads the combined delegate from the list; with no subscribers it is null and
            // nothing is raised.
            EventHandler eh =
                (EventHandler)m_eventHandlerList[enteringQuiescentStateEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FireLeavingQuiescentState(EventArgs e)
        {
            EventHandler eh =
                (EventHandler)m_eventHandlerList[leavingQuiescentStateEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForPoint(PromptPointOptionsEventArgs e)
        {
            PromptPointOptionsEventHandler eh =
                (PromptPointOptionsEventHandler)m_eventHandlerList[promptingForPointEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForPoint(PromptPointResultEventArgs e)
        {
            PromptPointResultEventHandler eh =
                (PromptPointResultEventHandler)m_eventHandlerList[promptedForPointEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForCorner(PromptPointOptionsEventArgs e)
        {
            PromptPointOptionsEventHandler eh =
                (PromptPointOptionsEventHandler)m_eventHandlerList[promptingForCornerEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForCorner(PromptPointResultEventArgs e)
        {
            PromptPointResultEventHandler eh =
                (PromptPointResultEventHandler)m_eventHandlerList[promptedForCornerEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForString(PromptStringOptionsEventArgs e)
        {
            PromptStringOptionsEventHandler eh =
                (PromptStringOptionsEventHandler)m_eventHandlerList[promptingForStringEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForString(PromptStringResultEventArgs e)
        {
            PromptStringResultEventHandler eh =
                (PromptStringResultEventHandler)m_eventHandlerList[promptedForStringEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForKeyword(PromptKeywordOptionsEventArgs e)
        {
            PromptKeywordOptionsEventHandler eh =
                (PromptKeywordOptionsEventHandler)m_eventHandlerList[promptingForKeywordEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForKeyword(PromptStringResultEventArgs e)
        {
            PromptStringResultEventHandler eh =
                (PromptStringResultEventHandler)m_eventHandlerList[promptedForKeywordEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForInteger(PromptIntegerOptionsEventArgs e)
        {
            PromptIntegerOptionsEventHandler eh =
                (PromptIntegerOptionsEventHandler)m_eventHandlerList[promptingForIntegerEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForInteger(PromptIntegerResultEventArgs e)
        {
            PromptIntegerResultEventHandler eh =
                (PromptIntegerResultEventHandler)m_eventHandlerList[promptedForIntegerEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForDouble(PromptDoubleOptionsEventArgs e)
        {
            PromptDoubleOptionsEventHandler eh =
                (PromptDoubleOptionsEventHandler)m_eventHandlerList[promptingForDoubleEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForDouble(PromptDoubleResultEventArgs e)
        {
            PromptDoubleResultEventHandler eh =
                (PromptDoubleResultEventHandler)m_eventHandlerList[promptedForDoubleEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForDistance(PromptDistanceOptionsEventArgs e)
        {
            PromptDistanceOptionsEventHandler eh =
                (PromptDistanceOptionsEventHandler)m_eventHandlerList[promptingForDistanceEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForDistance(PromptDoubleResultEventArgs e)
        {
            PromptDoubleResultEventHandler eh =
                (PromptDoubleResultEventHandler)m_eventHandlerList[promptedForDistanceEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForAngle(PromptAngleOptionsEventArgs e)
        {
            PromptAngleOptionsEventHandler eh =
                (PromptAngleOptionsEventHandler)m_eventHandlerList[promptingForAngleEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForAngle(PromptDoubleResultEventArgs e)
        {
            PromptDoubleResultEventHandler eh =
                (PromptDoubleResultEventHandler)m_eventHandlerList[promptedForAngleEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForEntity(PromptEntityOptionsEventArgs e)
        {
            PromptEntityOptionsEventHandler eh =
                (PromptEntityOptionsEventHandler)m_eventHandlerList[promptingForEntityEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForEntity(PromptEntityResultEventArgs e)
        {
            PromptEntityResultEventHandler eh =
                (PromptEntityResultEventHandler)m_eventHandlerList[promptedForEntityEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForNestedEntity(PromptNestedEntityOptionsEventArgs e)
        {
            PromptNestedEntityOptionsEventHandler eh =
                (PromptNestedEntityOptionsEventHandler)m_eventHandlerList[promptingForNestedEntityEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForNestedEntity(PromptNestedEntityResultEventArgs e)
        {
            PromptNestedEntityResultEventHandler eh =
                (PromptNestedEntityResultEventHandler)m_eventHandlerList[promptedForNestedEntityEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptForEntityEnding(PromptForEntityEndingEventArgs e)
        {
            PromptForEntityEndingEventHandler eh =
                (PromptForEntityEndingEventHandler)m_eventHandlerList[promptForEntityEndingEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptingForSelection(PromptSelectionOptionsEventArgs e)
        {
            PromptSelectionOptionsEventHandler eh =
                (PromptSelectionOptionsEventHandler)m_eventHandlerList[promptingForSelectionEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptedForSelection(PromptSelectionResultEventArgs e)
        {
            PromptSelectionResultEventHandler eh =
                (PromptSelectionResultEventHandler)m_eventHandlerList[promptedForSelectionEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FirePromptForSelectionEnding(PromptForSelectionEndingEventArgs e)
        {
            PromptForSelectionEndingEventHandler eh =
                (PromptForSelectionEndingEventHandler)m_eventHandlerList[promptForSelectionEndingEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FireSelectionAdded(SelectionAddedEventArgs e)
        {
            SelectionAddedEventHandler eh =
                (SelectionAddedEventHandler)m_eventHandlerList[selectionAddedEventKey];
            if (eh != null)
                eh(this, e);
        }

        internal void FireSelectionRemoved(SelectionRemovedEventArgs e)
        {
            SelectionRemovedEventHandler eh =
                (SelectionRemovedEventHandler)m_eventHandlerList[selectionRemovedEventKey];
            if (eh != null)
                eh(this, e);
        }
        #endregion event FireOn

        #region EventKeys

        /// <summary>
        /// Each key is a distinct object compared by reference in the handler list, so keys must
        /// never be shared between events.
        /// </summary>
        private static readonly object enteringQuiescentStateEventKey = new object();
        private static readonly object leavingQuiescentStateEventKey = new object();
        private static readonly object promptingForPointEventKey = new object();
        private static readonly object promptedForPointEventKey = new object();
        private static readonly object promptingForCornerEventKey = new object();
        private static readonly object promptedForCornerEventKey = new object();
        private static readonly object promptingForStringEventKey = new object();
        private static readonly object promptedForStringEventKey = new object();
        private static readonly object promptingForKeywordEventKey = new object();
        private static readonly object promptedForKeywordEventKey = new object();
        private static readonly object promptingForIntegerEventKey = new object();
        private static readonly object promptedForIntegerEventKey = new object();
        private static readonly object promptingForDoubleEventKey = new object();
        private static readonly object promptedForDoubleEventKey = new object();
        private static readonly object promptingForDistanceEventKey = new object();
        private static readonly object promptedForDistanceEventKey = new object();
        private static readonly object promptingForAngleEventKey = new object();
        private static readonly object promptedForAngleEventKey = new object();
        private static readonly object draggingEventKey = new object();
        private static readonly object draggingEndedEventKey = new object();
        private static readonly object promptingForEntityEventKey = new object();
        private static readonly object promptedForEntityEventKey = new object();
        private static readonly object promptingForNestedEntityEventKey = new object();
        private static readonly object promptedForNestedEntityEventKey = new object();
        private static readonly object promptForEntityEndingEventKey = new object();
        private static readonly object promptingForSelectionEventKey = new object();
        private static readonly object promptedForSelectionEventKey = new object();
        private static readonly object promptForSelectionEndingEventKey = new object();
        private static readonly object selectionAddedEventKey = new object();
        private static readonly object selectionRemovedEventKey = new object();
        private static readonly object rolloverEventKey = new object();
        private static readonly object pointFilterEventKey = new object();
        private static readonly object pointMonitorEventKey = new object();
        #endregion

        #region Member Variables
        /// <summary>
        /// One list holds handlers for every event, so unused events cost no delegate fields.
        /// </summary>
        private readonly System.ComponentModel.EventHandlerList m_eventHandlerList =
          new System.ComponentModel.EventHandlerList();

        private Document m_doc;

        /// <summary>
        /// Null whenever no event of this editor has a subscriber.
        /// </summary>
        private GcMgInputContextReactor mpContextReactor;

        #endregion

    }
}
