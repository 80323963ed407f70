/*
 * Bridges native input-prompt notifications to managed Editor events. The constructor creates a
 * GcMgInputContextReactorAdapter and registers one instance method per notification as its
 * callback, and each delegate is passed through Keep. When the native side reports that a prompt
 * begins or ends, the matching method converts the raw pointers into managed values. These include
 * points, strings, object ids, matrices, resbufs and id arrays. The method wraps them in an
 * options or result object and calls the corresponding Fire method on the editor attached by
 * SetCloset. Nothing is fired until SetCloset supplies an editor, and Dispose detaches it again
 * and disposes the adapter.
 */
using System;

namespace Solvania.Renvevel.EditorInput
{
    [Solvania.Renvevel.Runtime.Wrapper("GcMgInputContextReactorAdapter")]
    sealed class GcMgInputContextReactor : IDisposable
    {
        internal long flags;
        /// <summary>
        /// Holds the native adapter created in the constructor. It is typed as object and read back
        /// through GetImpObj, which yields null if it is not a GcMgInputContextReactorAdapter.
        /// </summary>
        object m_imp;
        /// <summary>
        /// Receives every event. It is null until SetCloset runs and again after Dispose, and each
        /// handler checks it first, so notifications arriving in those windows are dropped instead
        /// of raising a NullReferenceException.
        /// </summary>
        Editor m_editor;

        /// <summary>
        /// The engine keeps only function pointers, so every delegate handed to the adapter is
        /// held here for as long as this reactor lives.
        /// </summary>
        private readonly System.Collections.Generic.List<Delegate> m_callbacks = new System.Collections.Generic.List<Delegate>();

        /// <summary>
        /// Adds the delegate to m_callbacks and returns the same instance, so a registration can
        /// wrap the delegate inline in the adapter call. The list only grows and nothing in this
        /// class clears it, so its entries stay reachable as long as the reactor is.
        /// </summary>
        private T Keep<T>(T callback) where T : Delegate
        {
            m_callbacks.Add(callback);
            return callback;
        }

        /// <summary>
        /// Registers thirty callbacks: begin and end pairs for twelve prompt kinds and for the
        /// quiescent state, plus two ending notifications and the add and remove filter hooks. No
        /// editor is set here, so callbacks that arrive before SetCloset return immediately.
        /// </summary>
        internal GcMgInputContextReactor() 
        {
            m_imp = new GcMgInputContextReactorAdapter();
            var gcMgInputContextReactorAdapter = GetImpObj();
            // GetImpObj casts with as, so this check guards against m_imp not being an adapter. In
            // that case no callback is registered and the reactor stays silent.
            if (gcMgInputContextReactorAdapter != null)
            {
                // Every registration goes through Keep. A new registration added without it would
                // have nothing on the managed side holding its delegate, leaving the garbage
                // collector free to reclaim it while the adapter still calls it.
                gcMgInputContextReactorAdapter!.beginGetPointCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginGetPointDelegate(BeginGetPoint)));
                gcMgInputContextReactorAdapter!.endGetPointCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndGetPointDelegate(EndGetPoint)));
                gcMgInputContextReactorAdapter!.beginGetAngleCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginGetAngleDelegate(BeginGetAngle)));
                gcMgInputContextReactorAdapter!.endGetAngleCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndGetAngleDelegate(EndGetAngle)));
                gcMgInputContextReactorAdapter!.beginGetDistanceCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginGetDistanceDelegate(BeginGetDistance)));
                gcMgInputContextReactorAdapter!.endGetDistanceCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndGetDistanceDelegate(EndGetDistance)));
                gcMgInputContextReactorAdapter!.beginGetOrientationCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginGetOrientationDelegate(BeginGetOrientation)));
                gcMgInputContextReactorAdapter!.endGetOrientationCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndGetOrientationDelegate(EndGetOrientation)));
                gcMgInputContextReactorAdapter!.beginGetCornerCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginGetCornerDelegate(BeginGetCorner)));
                gcMgInputContextReactorAdapter!.endGetCornerCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndGetCornerDelegate(EndGetCorner)));
                gcMgInputContextReactorAdapter!.beginGetStringCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginGetStringDelegate(BeginGetString)));
                gcMgInputContextReactorAdapter!.endGetStringCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndGetStringDelegate(EndGetString)));
                gcMgInputContextReactorAdapter!.beginGetKeywordCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginGetKeywordDelegate(BeginGetKeyword)));
                gcMgInputContextReactorAdapter!.endGetKeywordCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndGetKeywordDelegate(EndGetKeyword)));
                gcMgInputContextReactorAdapter!.beginGetIntegerCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginGetIntegerDelegate(BeginGetInteger)));
                gcMgInputContextReactorAdapter!.endGetIntegerCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndGetIntegerDelegate(EndGetInteger)));
                gcMgInputContextReactorAdapter!.beginGetRealCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginGetRealDelegate(BeginGetReal)));
                gcMgInputContextReactorAdapter!.endGetRealCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndGetRealDelegate(EndGetReal)));
                gcMgInputContextReactorAdapter!.beginEntselCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginEntselDelegate(BeginEntsel)));
                gcMgInputContextReactorAdapter!.endEntselCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndEntselDelegate(EndEntsel)));
                gcMgInputContextReactorAdapter!.beginNentselCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginNentselDelegate(BeginNentsel)));
                gcMgInputContextReactorAdapter!.endNentselCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndNentselDelegate(EndNentsel)));
                gcMgInputContextReactorAdapter!.beginSSGetCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginSSGetDelegate(BeginSSGet)));
                gcMgInputContextReactorAdapter!.endSSGetCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndSSGetDelegate(EndSSGet)));
                // The quiescent-state pair carries no arguments and maps to the editor's entering
                // and leaving quiescent-state events.
                gcMgInputContextReactorAdapter!.beginQuiescentStateCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_BeginQuiescentStateDelegate(BeginQuiescentState)));
                gcMgInputContextReactorAdapter!.endQuiescentStateCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndQuiescentStateDelegate(EndQuiescentState)));
                // The two ending notifications and the two filter hooks have no begin counterpart.
                // They report selection work in progress together with a selection-set service
                // wrapper.
                gcMgInputContextReactorAdapter!.endingEntselCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndingEntselDelegate(EndingEntsel)));
                gcMgInputContextReactorAdapter!.endingSSGetCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_EndingSSGetDelegate(EndingSSGet)));
                gcMgInputContextReactorAdapter!.ssgetAddFilterCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_SSGetAddFilterDelegate(SSGetAddFilter)));
                gcMgInputContextReactorAdapter!.ssgetRemoveFilterCallback(Keep(new pribemex.GcMgInputContextReactorAdapter_SSGetRemoveFilterDelegate(SSGetRemoveFilter)));
            }
        }

        /// <summary>
        /// Converts the start of a point prompt into PromptPointOptions and raises it as
        /// PromptingForPoint. The options take the optional base point (null for a zero pointer,
        /// via GetPointFromPtr), the prompt text, the init-get flags and the keyword list.
        /// </summary>
        internal void BeginGetPoint(IntPtr pointIn, IntPtr promptString, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;
            LordeLioPoint3d pointIn1 = GetPointFromPtr(pointIn);
            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string pKeywords1 = pribemex.ConvertGCHARToString(pKeywords);
            PromptPointOptions options = new PromptPointOptions(pointIn1, promptString1, initGetFlags, pKeywords1);
            m_editor.FirePromptingForPoint(new PromptPointOptionsEventArgs(options));
        }

        internal void EndGetPoint(Gcad.PromptStatus returnStatus, IntPtr pointOut, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            // The returned point is read through a pointer-backed wrapper and copied coordinate by
            // coordinate into a Geometry.Point3d, so the result carries the Geometry type instead
            // of the wrapper.
            LordeLioPoint3d point1 = new LordeLioPoint3d(pointOut, false);
            Geometry.Point3d point = new Geometry.Point3d(point1.x, point1.y, point1.z);
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptPointResult result = new PromptPointResult(returnStatus, keyword, point);
            m_editor.FirePromptedForPoint(new PromptPointResultEventArgs(result));
        }

        /// <summary>
        /// Shares PromptAngleOptions with BeginGetOrientation, and both raise it through
        /// FirePromptingForAngle. The final false argument here, against true there, is the only
        /// difference in the options they build.
        /// </summary>
        internal void BeginGetAngle(IntPtr pointIn, IntPtr promptString, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;
            LordeLioPoint3d pointIn1 = GetPointFromPtr(pointIn);
            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string pKeywords1 = pribemex.ConvertGCHARToString(pKeywords);
            PromptAngleOptions options = new PromptAngleOptions(pointIn1, promptString1, initGetFlags, pKeywords1, false);
            m_editor.FirePromptingForAngle(new PromptAngleOptionsEventArgs(options));
        }

        /// <summary>
        /// Angle results arrive as a plain double and are wrapped in PromptDoubleResult together
        /// with the status and the converted keyword string.
        /// </summary>
        internal void EndGetAngle(Gcad.PromptStatus returnStatus, double angle, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptDoubleResult res = new PromptDoubleResult(returnStatus, keyword, angle);
            m_editor.FirePromptedForAngle(new PromptDoubleResultEventArgs(res));

        }

        internal void BeginGetDistance(IntPtr pointIn, IntPtr promptString, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;
            LordeLioPoint3d pointIn1 = GetPointFromPtr(pointIn);
            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string pKeywords1 = pribemex.ConvertGCHARToString(pKeywords);
            PromptDistanceOptions options = new PromptDistanceOptions(pointIn1, promptString1, initGetFlags, pKeywords1);
            m_editor.FirePromptingForDistance(new PromptDistanceOptionsEventArgs(options));
        }

        /// <summary>
        /// Same shape as EndGetAngle, but the result is raised as PromptedForDistance.
        /// </summary>
        internal void EndGetDistance(Gcad.PromptStatus returnStatus, double distance, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptDoubleResult res = new PromptDoubleResult(returnStatus, keyword, distance);
            m_editor.FirePromptedForDistance(new PromptDoubleResultEventArgs(res));

        }

        internal void BeginGetOrientation(IntPtr pointIn, IntPtr promptString, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;
            LordeLioPoint3d pointIn1 = GetPointFromPtr(pointIn);
            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string pKeywords1 = pribemex.ConvertGCHARToString(pKeywords);
            PromptAngleOptions options = new PromptAngleOptions(pointIn1, promptString1, initGetFlags, pKeywords1, true);
            m_editor.FirePromptingForAngle(new PromptAngleOptionsEventArgs(options));
        }

        /// <summary>
        /// Orientation results are raised through the angle event. Subscribers to PromptedForAngle
        /// therefore receive both GetAngle and GetOrientation outcomes, and the arguments built
        /// here do not tell them apart.
        /// </summary>
        internal void EndGetOrientation(Gcad.PromptStatus returnStatus, double angle, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptDoubleResult res = new PromptDoubleResult(returnStatus, keyword, angle);
            m_editor.FirePromptedForAngle(new PromptDoubleResultEventArgs(res));

        }

        /// <summary>
        /// A corner prompt reuses PromptPointOptions, with the first corner as its base point. Only
        /// the event raised differs from BeginGetPoint.
        /// </summary>
        internal void BeginGetCorner(IntPtr firstCorner, IntPtr promptString, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;
            LordeLioPoint3d firstCorner1 = GetPointFromPtr(firstCorner);
            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string pKeywords1 = pribemex.ConvertGCHARToString(pKeywords);
            PromptPointOptions options = new PromptPointOptions(firstCorner1, promptString1, initGetFlags, pKeywords1);
            m_editor.FirePromptingForCorner(new PromptPointOptionsEventArgs(options));
        }

        /// <summary>
        /// Same conversion as EndGetPoint, reading the second corner through a pointer-backed
        /// wrapper into a Geometry.Point3d before raising PromptedForCorner.
        /// </summary>
        internal void EndGetCorner(Gcad.PromptStatus returnStatus, IntPtr secondCorner, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            LordeLioPoint3d secondCorner1 = new LordeLioPoint3d(secondCorner, false);
            Geometry.Point3d corner = new Geometry.Point3d(secondCorner1.x, secondCorner1.y, secondCorner1.z);
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptPointResult res = new PromptPointResult(returnStatus, keyword, corner);
            m_editor.FirePromptedForCorner(new PromptPointResultEventArgs(res));

        }

        /// <summary>
        /// String prompts receive no keyword pointer, so only the converted prompt text and the
        /// flags go into the options.
        /// </summary>
        internal void BeginGetString(IntPtr promptString, int initGetFlags)
        {
            if (m_editor == null)
                return;
            PromptStringOptions options = new PromptStringOptions(pribemex.ConvertGCHARToString(promptString), initGetFlags);
            m_editor.FirePromptingForString(new PromptStringOptionsEventArgs(options));
        }

        /// <summary>
        /// The entered text travels in the same PromptResult type that EndGetKeyword uses, with the
        /// string in the place a keyword takes there.
        /// </summary>
        internal void EndGetString(Gcad.PromptStatus returnStatus, IntPtr pString)
        {
            if (m_editor == null)
                return;
            string str = pribemex.ConvertGCHARToString(pString);
            PromptResult res = new PromptResult(returnStatus, str);
            m_editor.FirePromptedForString(new PromptStringResultEventArgs(res));

        }

        internal void BeginGetKeyword(IntPtr promptString, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;
            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string pKeywords1 = pribemex.ConvertGCHARToString(pKeywords);
            PromptKeywordOptions options = new PromptKeywordOptions(promptString1, initGetFlags, pKeywords1);
            m_editor.FirePromptingForKeyword(new PromptKeywordOptionsEventArgs(options));
        }

        /// <summary>
        /// The chosen keyword is itself the result value. It is raised through
        /// PromptStringResultEventArgs, the same args type that string prompts use.
        /// </summary>
        internal void EndGetKeyword(Gcad.PromptStatus returnStatus, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptResult res = new PromptResult(returnStatus, keyword);
            m_editor.FirePromptedForKeyword(new PromptStringResultEventArgs(res));
        }

        /// <summary>
        /// dfault is the prompt's default integer and is passed unchanged as the first options
        /// argument, ahead of the prompt text, flags and keywords.
        /// </summary>
        internal void BeginGetInteger(int dfault, IntPtr promptString, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;
            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string pKeywords1 = pribemex.ConvertGCHARToString(pKeywords);
            PromptIntegerOptions options = new PromptIntegerOptions(dfault, promptString1, initGetFlags, pKeywords1);
            m_editor.FirePromptingForInteger(new PromptIntegerOptionsEventArgs(options));
        }

        internal void EndGetInteger(Gcad.PromptStatus returnStatus, int retValue, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptIntegerResult res = new PromptIntegerResult(returnStatus, keyword, retValue);
            m_editor.FirePromptedForInteger(new PromptIntegerResultEventArgs(res));
        }

        /// <summary>
        /// Real-number prompts go out through the Double events, not through events named after
        /// GetReal.
        /// </summary>
        internal void BeginGetReal(double dfault, IntPtr promptString, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;
            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string pKeywords1 = pribemex.ConvertGCHARToString(pKeywords);
            PromptDoubleOptions options = new PromptDoubleOptions(dfault, promptString1, initGetFlags, pKeywords1);
            m_editor.FirePromptingForDouble(new PromptDoubleOptionsEventArgs(options));
        }

        internal void EndGetReal(Gcad.PromptStatus returnStatus, double returnValue, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptDoubleResult res = new PromptDoubleResult(returnStatus, keyword, returnValue);
            m_editor.FirePromptedForDouble(new PromptDoubleResultEventArgs(res));
        }

        /// <summary>
        /// Entity prompts have no base point. Only the prompt text, flags and keywords are
        /// converted, and false is passed as the last PromptEntityOptions argument.
        /// </summary>
        internal void BeginEntsel(IntPtr promptString, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;
            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string pKeywords1 = pribemex.ConvertGCHARToString(pKeywords);
            PromptEntityOptions options = new PromptEntityOptions(promptString1, initGetFlags, pKeywords1, false);
            m_editor.FirePromptingForEntity(new PromptEntityOptionsEventArgs(options));

        }

        internal void EndEntsel(Gcad.PromptStatus returnStatus, IntPtr entPicked, IntPtr pickPoint, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            // The picked id is read through a GcDbObjectId built on the pointer. A separately
            // constructed id is then set from that id's old-id form, and the separate id is what
            // goes into the result.
            GcDbObjectId objID = new GcDbObjectId(entPicked, false);
            GcDbObjectId ret_objId = new GcDbObjectId();
            ret_objId.setFromOldId(objID.asOldId());
            // The pick point may be absent. GetPointFromPtr then yields null, which is placed in
            // the result as is.
            LordeLioPoint3d lordeLioPoint3D = GetPointFromPtr(pickPoint);
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptEntityResult result = new PromptEntityResult(returnStatus, ret_objId, lordeLioPoint3D, keyword);
            m_editor.FirePromptedForEntity(new PromptEntityResultEventArgs(result));
        }

        /// <summary>
        /// The native bool pickFlag is converted to 1 or 0 because PromptNestedEntityOptions takes
        /// that argument as an int.
        /// </summary>
        internal void BeginNentsel(IntPtr promptString, bool pickFlag, int initGetFlags, IntPtr pKeywords)
        {
            if (m_editor == null)
                return;

            string promptString1 = pribemex.ConvertGCHARToString(promptString);
            string keywordsString = pribemex.ConvertGCHARToString(pKeywords);
            PromptNestedEntityOptions options = new PromptNestedEntityOptions(promptString1, pickFlag ? 1 : 0, initGetFlags, keywordsString);
            m_editor.FirePromptingForNestedEntity(new PromptNestedEntityOptionsEventArgs(options));
        }

        /// <summary>
        /// Unlike EndEntsel, this handler places the id wrapper built from entPicked in the result
        /// directly. The transform and the reference stack are wrapped from their pointers as
        /// LordeLioMatrix3d and resbuf, and the pick point goes through GetPointFromPtr and may be
        /// null.
        /// </summary>
        internal void EndNentsel(Gcad.PromptStatus returnStatus, IntPtr entPicked, IntPtr pickPoint, IntPtr xform, IntPtr referenceStack, IntPtr pKeyword)
        {
            if (m_editor == null)
                return;
            GcDbObjectId objID = new GcDbObjectId(entPicked, false);
            LordeLioMatrix3d mat = new LordeLioMatrix3d(xform, false);
            resbuf xdata = new resbuf(referenceStack, false);
            LordeLioPoint3d pickPoint1 = GetPointFromPtr(pickPoint);
            string keyword = pribemex.ConvertGCHARToString(pKeyword);
            PromptNestedEntityResult res = new PromptNestedEntityResult(returnStatus, objID, pickPoint1, mat, xdata, keyword);
            m_editor.FirePromptedForNestedEntity(new PromptNestedEntityResultEventArgs(res));
        }

        /// <summary>
        /// Builds default PromptSelectionOptions. Only the point array and the entity mask are
        /// taken from the native arguments, and they travel beside the options in the event args.
        /// </summary>
        internal void BeginSSGet(IntPtr pPrompt, int initGetFlags, IntPtr pKeywords, IntPtr pSSControls, IntPtr points, IntPtr entMask)
        {
            if (m_editor == null)
                return;
            LordeLioPoint3dArray points1 = new LordeLioPoint3dArray(points, false);
            resbuf xdata = new resbuf(entMask, false);
            PromptSelectionOptions promptOptions = new PromptSelectionOptions();
            m_editor.FirePromptingForSelection(new PromptSelectionOptionsEventArgs(promptOptions, points1, xdata));
        }

        /// <summary>
        /// The selection-set pointer is wrapped as an id array and handed to PromptSelectionResult
        /// along with the status.
        /// </summary>
        internal void EndSSGet(Gcad.PromptStatus returnStatus, IntPtr ss)
        {
            if (m_editor == null)
                return;
            GcDbObjectIdArray selection = new GcDbObjectIdArray(ss, false);
            PromptSelectionResult res = new PromptSelectionResult(returnStatus, selection);
            m_editor.FirePromptedForSelection(new PromptSelectionResultEventArgs(res));
        }

        /// <summary>
        /// Uses null-conditional invocation in place of an early return, with the same effect:
        /// nothing fires while no editor is attached.
        /// </summary>
        internal void BeginQuiescentState()
        {
            m_editor?.FireEnteringQuiescentState(new EventArgs());

        }

        internal void EndQuiescentState()
        {
            m_editor?.FireLeavingQuiescentState(new EventArgs());

        }

        /// <summary>
        /// Raised while an entity pick is finishing. The result is given a null keyword, and the
        /// selection-set service wrapper travels alongside it in the ending event args.
        /// </summary>
        internal void EndingEntsel(Gcad.PromptStatus returnStatus, IntPtr pickedEntity, IntPtr pickedPoint, IntPtr service)
        {
            if (m_editor == null)
                return;
            GcDbObjectId objID = new GcDbObjectId(pickedEntity, false);
            // As in EndEntsel, the id ends up in a separate GcDbObjectId set through its old-id
            // form.
            GcDbObjectId ret_objId = new GcDbObjectId();
            ret_objId.setFromOldId(objID.asOldId());
            LordeLioPoint3d lordeLioPoint3d = GetPointFromPtr(pickedPoint);
            GcEdSelectionSetService ssSetService = new GcEdSelectionSetService(service, false);

            PromptEntityResult promptResult = new PromptEntityResult(returnStatus, ret_objId, lordeLioPoint3d, null);
            PromptForEntityEndingEventArgs evArgs = new PromptForEntityEndingEventArgs(promptResult, ssSetService);
            m_editor.FirePromptForEntityEnding(evArgs);
        }

        /// <summary>
        /// Combines the status, ssgetFlags, the service wrapper and the current selection, wrapped
        /// as an id array, into one ending event.
        /// </summary>
        internal void EndingSSGet(Gcad.PromptStatus returnStatus, int ssgetFlags, IntPtr service, IntPtr selectionSet)
        {
            if (m_editor == null)
                return;
            GcEdSelectionSetService ssSetService = new GcEdSelectionSetService(service, false);
            GcDbObjectIdArray objIdArray = new GcDbObjectIdArray(selectionSet, false);
            PromptForSelectionEndingEventArgs evArgs = new PromptForSelectionEndingEventArgs(returnStatus, ssgetFlags, ssSetService, objIdArray);
            m_editor.FirePromptForSelectionEnding(evArgs);
        }

        /// <summary>
        /// Wraps both the main selection and the sub-selection pointer as id arrays and reports
        /// them together with the flags and service as SelectionAdded.
        /// </summary>
        internal void SSGetAddFilter(int ssgetFlags, IntPtr service, IntPtr selectionSet, IntPtr subSelectionSet)
        {
            if (m_editor == null)
                return;
            GcEdSelectionSetService ssSetService = new GcEdSelectionSetService(service, false);
            GcDbObjectIdArray objIdArrayAdd = new GcDbObjectIdArray(selectionSet, false);
            GcDbObjectIdArray objIdArraySub = new GcDbObjectIdArray(subSelectionSet, false);

            SelectionAddedEventArgs evArgs = new SelectionAddedEventArgs(ssgetFlags, ssSetService, objIdArrayAdd, objIdArraySub);
            m_editor.FireSelectionAdded(evArgs);
        }

        /// <summary>
        /// Builds the same four values as SSGetAddFilter and raises SelectionRemoved instead.
        /// </summary>
        internal void SSGetRemoveFilter(int ssgetFlags, IntPtr service, IntPtr selectionSet, IntPtr subSelectionSet, IntPtr removeIndexes, IntPtr removeSubentIndexes)
        {
            if (m_editor == null)
                return;
            GcEdSelectionSetService ssSetService = new GcEdSelectionSetService(service, false);
            GcDbObjectIdArray objIdArrayAdd = new GcDbObjectIdArray(selectionSet, false);
            GcDbObjectIdArray objIdArraySub = new GcDbObjectIdArray(subSelectionSet, false);

            SelectionRemovedEventArgs evArgs = new SelectionRemovedEventArgs(ssgetFlags, ssSetService, objIdArrayAdd, objIdArraySub);
            m_editor.FireSelectionRemoved(evArgs);
        }

        /// <summary>
        /// Attaches the editor whose Fire methods every handler calls. Passing null, or calling
        /// Dispose, switches all forwarding off again.
        /// </summary>
        internal void SetCloset(Editor editor)
        {
            m_editor = editor;
        }

        /// <summary>
        /// Runs the cleanup, then suppresses finalization so the same work does not run again from
        /// the finalizer.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// The finalizer performs the same cleanup as Dispose, because Dispose(bool) does not
        /// branch on its argument.
        /// </summary>
        ~GcMgInputContextReactor()
        {
            Dispose(false);
        }
        void Dispose(bool disposing)
        {
            // The adapter is viewed as GcEdSSGetFilter2 to reach its Dispose. This runs on both
            // the explicit path and the finalizer path.
            var filter = (GcEdSSGetFilter2)GetImpObj();
            filter.Dispose();
            // Clearing the editor makes any callback that still arrives return at its null check.
            m_editor = null;
        }
        /// <summary>
        /// Returns null when m_imp is not a GcMgInputContextReactorAdapter, because of the as cast.
        /// </summary>
        internal GcMgInputContextReactorAdapter GetImpObj()
        {
            return m_imp as GcMgInputContextReactorAdapter;
        }

        /// <summary>
        /// Returns null for a zero pointer, so optional base and pick points come through as null.
        /// Otherwise it reads x, y and z through a pointer-backed wrapper and returns a new point
        /// built from those three doubles. A pointer to (1, 2, 0), for example, yields a fresh
        /// point with those coordinates.
        /// </summary>
        private LordeLioPoint3d GetPointFromPtr(IntPtr pointIntPtr)
        {
            if (pointIntPtr == IntPtr.Zero)
                return null;

            LordeLioPoint3d lordeLioPoint3D = new LordeLioPoint3d(pointIntPtr, false);
            return new LordeLioPoint3d(lordeLioPoint3D.x, lordeLioPoint3D.y, lordeLioPoint3D.z);
        }
    }
}
