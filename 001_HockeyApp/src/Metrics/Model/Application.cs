/*
 * Lets C# code create and drive the Java class net/hockeyapp/android/metrics/model/Application: it
 * can read and write three string properties, fill a string map, and serialize the object to a
 * Java writer. Calls from C# into Java go through JNI. The class reference and the method IDs are
 * looked up on first use and kept in static fields. Calls from Java into C# go the other way: each
 * GetXxxHandler builds and caches a delegate around an n_ callback, and that callback finds the
 * managed instance for the Java handle and calls the virtual member. The GetType() ==
 * ThresholdType test in each member chooses between a normal virtual Java call and a nonvirtual
 * call to this class's own Java code.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace HockeyApp.Metrics.Model
{
    [Register("net/hockeyapp/android/metrics/model/Application", DoNotGenerateAcw = true)]
    public partial class Application : Java.Lang.Object, Java.IO.ISerializable, IJsonSerializable
    {
        /// <summary>
        /// Holds the Java class reference that class_ref finds. It is zero until the first lookup,
        /// and after that FindClass returns it without searching again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// JNI method ID of the Java no-argument constructor. It is fetched only when the exact
        /// Application type is constructed, and then reused.
        /// </summary>
        private static IntPtr id_ctor;
        /// <summary>
        /// Each cb_ field keeps the delegate its GetXxxHandler creates, so repeated requests get
        /// the same instance. Each id_ field keeps the JNI method ID for the matching Java method,
        /// and zero means it has not been looked up yet.
        /// </summary>
        private static Delegate cb_getBuild;
        private static Delegate cb_setBuild_Ljava_lang_String_;
        private static IntPtr id_getBuild;
        private static IntPtr id_setBuild_Ljava_lang_String_;
        private static Delegate cb_getTypeId;
        private static Delegate cb_setTypeId_Ljava_lang_String_;
        private static IntPtr id_getTypeId;
        private static IntPtr id_setTypeId_Ljava_lang_String_;
        private static Delegate cb_getVer;
        private static Delegate cb_setVer_Ljava_lang_String_;
        private static IntPtr id_getVer;
        private static IntPtr id_setVer_Ljava_lang_String_;
        private static Delegate cb_InitializeFields;
        private static IntPtr id_InitializeFields;
        private static Delegate cb_addToHashMap_Ljava_util_Map_;
        private static IntPtr id_addToHashMap_Ljava_util_Map_;
        private static Delegate cb_serialize_Ljava_io_Writer_;
        private static IntPtr id_serialize_Ljava_io_Writer_;
        private static Delegate cb_serializeContent_Ljava_io_Writer_;
        private static IntPtr id_serializeContent_Ljava_io_Writer_;

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. transfer says whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object and attaches it to this wrapper through SetHandle.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public Application() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached to this wrapper, so a
            // second one must not be created.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // A managed subclass has its own Java class, so the object is created from
                // GetType(). Creating it from class_ref would give a plain Java Application, whose
                // methods would never reach the subclass's overrides.
                if (GetType() != typeof(Application))
                {
                    // Creation is split into start and finish so that SetHandle can attach the new
                    // Java object before its Java constructor runs. That way, any managed
                    // callbacks made during construction can already find this instance.
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                    return;
                }
                // For the exact Application type, the constructor is called through the cached
                // class reference and method ID.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Finds the Java class once through java_class_handle. Every method-ID lookup and every
        /// direct construction in this class starts from it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("net/hockeyapp/android/metrics/model/Application", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where the binding ends. Each member compares
        /// GetType() with ThresholdType, and when they differ it calls the Java code in
        /// ThresholdClass nonvirtually.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Application); }
        }

        /// <summary>
        /// Connector named in the Register attribute of getBuild. It wraps n_GetBuild in a delegate
        /// the first time it is asked and returns that cached delegate afterwards.
        /// </summary>
        private static Delegate GetGetBuildHandler()
        {
            if (cb_getBuild == null)
                cb_getBuild = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBuild);
            return cb_getBuild;
        }

        /// <summary>
        /// Runs when Java calls getBuild on an object whose managed subclass overrides Build. It
        /// finds the managed instance without taking ownership of the handle, reads the virtual
        /// property, and returns the result to Java as a new Java string.
        /// </summary>
        private static IntPtr n_GetBuild(IntPtr jnienv, IntPtr native__this)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Build);
        }

        private static Delegate GetSetBuild_Ljava_lang_String_Handler()
        {
            if (cb_setBuild_Ljava_lang_String_ == null)
                cb_setBuild_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBuild_Ljava_lang_String_);
            return cb_setBuild_Ljava_lang_String_;
        }

        /// <summary>
        /// Java still owns native_value, hence DoNotTransfer. The Java string is turned into a
        /// managed string before the virtual setter runs.
        /// </summary>
        private static void n_SetBuild_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            __this.Build = value;
        }

        public virtual string Build
        {
            [Register("getBuild", "()Ljava/lang/String;", "GetGetBuildHandler")]
            get
            {
                // The method ID is fetched only once. The cached ID is used only on the virtual
                // path below.
                if (id_getBuild == IntPtr.Zero)
                    id_getBuild = JNIEnv.GetMethodID(class_ref, "getBuild", "()Ljava/lang/String;");
                try
                {
                    // A virtual call is safe only when the object is exactly an Application. For a
                    // subclass, a virtual call would dispatch to the subclass's Java override,
                    // which calls back into managed Build and recurses without end, so the
                    // nonvirtual call pins the Java Application implementation.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getBuild), JniHandleOwnership.TransferLocalRef);
                    // This path looks up the method ID again on every call. TransferLocalRef lets
                    // GetString free the returned local reference after converting it.
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBuild", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [Register("setBuild", "(Ljava/lang/String;)V", "GetSetBuild_Ljava_lang_String_Handler")]
            set
            {
                if (id_setBuild_Ljava_lang_String_ == IntPtr.Zero)
                    id_setBuild_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setBuild", "(Ljava/lang/String;)V");
                // NewString makes a local reference that belongs to this method. The finally block
                // deletes it whether or not the Java call throws.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue[] args = new JValue[] { new JValue(native_value) };
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setBuild_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBuild", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for getTypeId. It follows the same create-once-and-cache pattern as
        /// GetGetBuildHandler.
        /// </summary>
        private static Delegate GetGetTypeIdHandler()
        {
            if (cb_getTypeId == null)
                cb_getTypeId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetTypeId);
            return cb_getTypeId;
        }

        /// <summary>
        /// Runs when Java calls getTypeId on a subclass with an override. It hands back the managed
        /// TypeId as a new Java string.
        /// </summary>
        private static IntPtr n_GetTypeId(IntPtr jnienv, IntPtr native__this)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.TypeId);
        }

        private static Delegate GetSetTypeId_Ljava_lang_String_Handler()
        {
            if (cb_setTypeId_Ljava_lang_String_ == null)
                cb_setTypeId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetTypeId_Ljava_lang_String_);
            return cb_setTypeId_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setTypeId on a subclass with an override. The argument stays owned
        /// by Java.
        /// </summary>
        private static void n_SetTypeId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            __this.TypeId = value;
        }

        public virtual string TypeId
        {
            [Register("getTypeId", "()Ljava/lang/String;", "GetGetTypeIdHandler")]
            get
            {
                if (id_getTypeId == IntPtr.Zero)
                    id_getTypeId = JNIEnv.GetMethodID(class_ref, "getTypeId", "()Ljava/lang/String;");
                try
                {
                    // Same split as Build: virtual for the exact type, nonvirtual for subclasses
                    // so an override is not reentered through its own Java method.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTypeId), JniHandleOwnership.TransferLocalRef);
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTypeId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [Register("setTypeId", "(Ljava/lang/String;)V", "GetSetTypeId_Ljava_lang_String_Handler")]
            set
            {
                if (id_setTypeId_Ljava_lang_String_ == IntPtr.Zero)
                    id_setTypeId_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setTypeId", "(Ljava/lang/String;)V");
                // The local Java string made here lives only for the duration of the call and is
                // released in finally.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue[] args = new JValue[] { new JValue(native_value) };
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setTypeId_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setTypeId", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for getVer, cached in cb_getVer after its first use.
        /// </summary>
        private static Delegate GetGetVerHandler()
        {
            if (cb_getVer == null)
                cb_getVer = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetVer);
            return cb_getVer;
        }

        /// <summary>
        /// Runs when Java calls getVer on a subclass with an override. It returns the managed Ver
        /// value to Java.
        /// </summary>
        private static IntPtr n_GetVer(IntPtr jnienv, IntPtr native__this)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Ver);
        }

        private static Delegate GetSetVer_Ljava_lang_String_Handler()
        {
            if (cb_setVer_Ljava_lang_String_ == null)
                cb_setVer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetVer_Ljava_lang_String_);
            return cb_setVer_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setVer on a subclass with an override. It converts the Java string
        /// without taking ownership.
        /// </summary>
        private static void n_SetVer_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            __this.Ver = value;
        }

        public virtual string Ver
        {
            [Register("getVer", "()Ljava/lang/String;", "GetGetVerHandler")]
            get
            {
                if (id_getVer == IntPtr.Zero)
                    id_getVer = JNIEnv.GetMethodID(class_ref, "getVer", "()Ljava/lang/String;");
                try
                {
                    // An exact Application uses the cached ID and a virtual call. Otherwise the
                    // call goes nonvirtually to the Java getVer in ThresholdClass.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getVer), JniHandleOwnership.TransferLocalRef);
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getVer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [Register("setVer", "(Ljava/lang/String;)V", "GetSetVer_Ljava_lang_String_Handler")]
            set
            {
                if (id_setVer_Ljava_lang_String_ == IntPtr.Zero)
                    id_setVer_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setVer", "(Ljava/lang/String;)V");
                // Each set makes a new local reference, and the finally block deletes it again.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue[] args = new JValue[] { new JValue(native_value) };
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setVer_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setVer", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for InitializeFields. The delegate takes only the JNI environment and the
        /// object, because the Java method has no arguments.
        /// </summary>
        private static Delegate GetInitializeFieldsHandler()
        {
            if (cb_InitializeFields == null)
                cb_InitializeFields = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_InitializeFields);
            return cb_InitializeFields;
        }

        /// <summary>
        /// Lets Java reach a managed override of InitializeFields for this instance.
        /// </summary>
        private static void n_InitializeFields(IntPtr jnienv, IntPtr native__this)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InitializeFields();
        }

        [Register("InitializeFields", "()V", "GetInitializeFieldsHandler")]
        protected virtual void InitializeFields()
        {
            // Calls the Java InitializeFields with no arguments. For subclasses the call is
            // nonvirtual, so a managed override that calls the base method does not loop back into
            // itself.
            if (id_InitializeFields == IntPtr.Zero)
                id_InitializeFields = JNIEnv.GetMethodID(class_ref, "InitializeFields", "()V");
            try
            {
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_InitializeFields);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "InitializeFields", "()V"));
            }
            finally
            {
            }
        }

        private static Delegate GetAddToHashMap_Ljava_util_Map_Handler()
        {
            if (cb_addToHashMap_Ljava_util_Map_ == null)
                cb_addToHashMap_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddToHashMap_Ljava_util_Map_);
            return cb_addToHashMap_Ljava_util_Map_;
        }

        /// <summary>
        /// JavaDictionary.FromJniHandle wraps the Java map passed in without owning it, so entries
        /// the managed override adds end up in the caller's Java map.
        /// </summary>
        private static void n_AddToHashMap_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_map)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDictionary<string, string> map = JavaDictionary<string, string>.FromJniHandle(native_map, JniHandleOwnership.DoNotTransfer);
            __this.AddToHashMap(map);
        }

        [Register("addToHashMap", "(Ljava/util/Map;)V", "GetAddToHashMap_Ljava_util_Map_Handler")]
        protected virtual void AddToHashMap(IDictionary<string, string> map)
        {
            if (id_addToHashMap_Ljava_util_Map_ == IntPtr.Zero)
                id_addToHashMap_Ljava_util_Map_ = JNIEnv.GetMethodID(class_ref, "addToHashMap", "(Ljava/util/Map;)V");
            // ToLocalJniHandle gives a local Java reference for the managed dictionary. It has to
            // live until the Java call returns and is deleted in the finally block.
            IntPtr native_map = JavaDictionary<string, string>.ToLocalJniHandle(map);
            try
            {
                JValue[] __args = new JValue[] { new JValue(native_map) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_addToHashMap_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addToHashMap", "(Ljava/util/Map;)V"), __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_map);
            }
        }

        private static Delegate GetSerialize_Ljava_io_Writer_Handler()
        {
            if (cb_serialize_Ljava_io_Writer_ == null)
                cb_serialize_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Serialize_Ljava_io_Writer_);
            return cb_serialize_Ljava_io_Writer_;
        }

        /// <summary>
        /// Turns the Java writer handle into a managed Writer without taking ownership, then passes
        /// it to the virtual Serialize.
        /// </summary>
        private static void n_Serialize_Ljava_io_Writer_(IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.IO.Writer writer = Java.Lang.Object.GetObject<Java.IO.Writer>(native_writer, JniHandleOwnership.DoNotTransfer);
            __this.Serialize(writer);
        }

        [Register("serialize", "(Ljava/io/Writer;)V", "GetSerialize_Ljava_io_Writer_Handler")]
        public virtual void Serialize(Java.IO.Writer writer)
        {
            if (id_serialize_Ljava_io_Writer_ == IntPtr.Zero)
                id_serialize_Ljava_io_Writer_ = JNIEnv.GetMethodID(class_ref, "serialize", "(Ljava/io/Writer;)V");
            try
            {
                // JValue takes the writer's existing handle, so no new local reference is created
                // and none needs deleting.
                JValue[] __args = new JValue[] { new JValue(writer) };
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_serialize_Ljava_io_Writer_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "serialize", "(Ljava/io/Writer;)V"), __args);
            }
            finally
            {
            }
        }

        private static Delegate GetSerializeContent_Ljava_io_Writer_Handler()
        {
            if (cb_serializeContent_Ljava_io_Writer_ == null)
                cb_serializeContent_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SerializeContent_Ljava_io_Writer_);
            return cb_serializeContent_Ljava_io_Writer_;
        }

        /// <summary>
        /// The managed result goes back to Java as a new local reference, which JNI releases when
        /// the native frame returns.
        /// </summary>
        private static IntPtr n_SerializeContent_Ljava_io_Writer_(IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
        {
            Application __this = Java.Lang.Object.GetObject<Application>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Java.IO.Writer writer = Java.Lang.Object.GetObject<Java.IO.Writer>(native_writer, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.SerializeContent(writer));
        }

        [Register("serializeContent", "(Ljava/io/Writer;)Ljava/lang/String;", "GetSerializeContent_Ljava_io_Writer_Handler")]
        protected virtual string SerializeContent(Java.IO.Writer writer)
        {
            if (id_serializeContent_Ljava_io_Writer_ == IntPtr.Zero)
                id_serializeContent_Ljava_io_Writer_ = JNIEnv.GetMethodID(class_ref, "serializeContent", "(Ljava/io/Writer;)Ljava/lang/String;");
            try
            {
                JValue[] __args = new JValue[] { new JValue(writer) };
                // Both branches convert the returned Java string to a managed string and free its
                // local reference.
                if (GetType() == ThresholdType)
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_serializeContent_Ljava_io_Writer_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "serializeContent", "(Ljava/io/Writer;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }
    }
}
