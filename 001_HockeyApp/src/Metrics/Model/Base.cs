/*
 * Lets C# code use the Java class net/hockeyapp/android/metrics/model/Base. It exposes two Java
 * fields, a BaseType property, and the InitializeFields, serialize and serializeContent methods.
 * The two fields are read and written through JNI field IDs with no Java method in between, so
 * subclasses cannot override them and they have no callbacks. BaseType and the three methods use
 * the method-binding pattern. The class reference and method IDs are cached in statics,
 * GetXxxHandler connectors pair with n_ callbacks for calls coming from Java, and the
 * ThresholdType check picks a virtual or nonvirtual call.
 */
using Android.Runtime;
using System;

namespace HockeyApp.Metrics.Model
{
    [Register("net/hockeyapp/android/metrics/model/Base", DoNotGenerateAcw = true)]
    public partial class Base : Java.Lang.Object, IJsonSerializable
    {
        /// <summary>
        /// JNI field IDs for the Java fields Attributes and QualifiedName. Each is fetched on the
        /// first get or set of its property.
        /// </summary>
        private static IntPtr Attributes_jfieldId;
        private static IntPtr QualifiedName_jfieldId;
        internal static IntPtr java_class_handle;
        /// <summary>
        /// The remaining statics cache, lazily, the constructor and method IDs and the connector
        /// delegates. Zero or null means not yet created.
        /// </summary>
        private static IntPtr id_ctor;
        private static Delegate cb_getBaseType;
        private static Delegate cb_setBaseType_Ljava_lang_String_;
        private static IntPtr id_getBaseType;
        private static IntPtr id_setBaseType_Ljava_lang_String_;
        private static Delegate cb_InitializeFields;
        private static IntPtr id_InitializeFields;
        private static Delegate cb_serialize_Ljava_io_Writer_;
        private static IntPtr id_serialize_Ljava_io_Writer_;
        private static Delegate cb_serializeContent_Ljava_io_Writer_;
        private static IntPtr id_serializeContent_Ljava_io_Writer_;

        /// <summary>
        /// Wraps a Java object that already exists. transfer decides who owns the given reference.
        /// </summary>
        protected Base(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public Base() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A Java object is already attached, so construction stops here and does not create
            // another.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // A managed subclass gets a Java object of its own Java class, so its overrides
                // can be called from Java.
                if (GetType() != typeof(Base))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                    return;
                }
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                // The exact Base type is built through the cached class reference and constructor
                // ID. Handle is set before the Java constructor finishes.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads and writes the Java field directly, so the getter and setter are not virtual and
        /// there is nothing to dispatch.
        /// </summary>
        [Register("Attributes")]
        public Java.Util.LinkedHashMap Attributes
        {
            get
            {
                if (Attributes_jfieldId == IntPtr.Zero)
                    Attributes_jfieldId = JNIEnv.GetFieldID(class_ref, "Attributes", "Ljava/util/LinkedHashMap;");
                // GetObjectField returns a new local reference. GetObject takes it over and
                // returns a managed wrapper, or null when the field holds null.
                IntPtr field = JNIEnv.GetObjectField(Handle, Attributes_jfieldId);
                return Java.Lang.Object.GetObject<Java.Util.LinkedHashMap>(field, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (Attributes_jfieldId == IntPtr.Zero)
                    Attributes_jfieldId = JNIEnv.GetFieldID(class_ref, "Attributes", "Ljava/util/LinkedHashMap;");
                // The local reference only needs to live until SetField stores the object. Once
                // stored, the Java field itself keeps the map reachable.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, Attributes_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Direct field access, as with Attributes, but for a Java String.
        /// </summary>
        [Register("QualifiedName")]
        public string QualifiedName
        {
            get
            {
                if (QualifiedName_jfieldId == IntPtr.Zero)
                    QualifiedName_jfieldId = JNIEnv.GetFieldID(class_ref, "QualifiedName", "Ljava/lang/String;");
                IntPtr field = JNIEnv.GetObjectField(Handle, QualifiedName_jfieldId);
                // GetString converts the field's value and frees the local reference from
                // GetObjectField.
                return JNIEnv.GetString(field, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (QualifiedName_jfieldId == IntPtr.Zero)
                    QualifiedName_jfieldId = JNIEnv.GetFieldID(class_ref, "QualifiedName", "Ljava/lang/String;");
                // The new Java string is kept alive by the field after this local reference is
                // deleted in finally.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, QualifiedName_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Finds the Java Base class once through java_class_handle. Every field-ID and method-ID
        /// lookup here starts from it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("net/hockeyapp/android/metrics/model/Base", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let members detect a managed subclass, by comparing
        /// GetType() with ThresholdType, and target the Java Base implementation directly.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Base); }
        }

        /// <summary>
        /// Connector for getBaseType. It creates the delegate around n_GetBaseType on first request
        /// and reuses it after that.
        /// </summary>
        private static Delegate GetGetBaseTypeHandler()
        {
            if (cb_getBaseType == null)
                cb_getBaseType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBaseType);
            return cb_getBaseType;
        }

        /// <summary>
        /// Runs when Java calls getBaseType on a subclass with an override. It returns the managed
        /// BaseType as a new Java string.
        /// </summary>
        private static IntPtr n_GetBaseType(IntPtr jnienv, IntPtr native__this)
        {
            Base __this = Java.Lang.Object.GetObject<Base>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.BaseType);
        }

        private static Delegate GetSetBaseType_Ljava_lang_String_Handler()
        {
            if (cb_setBaseType_Ljava_lang_String_ == null)
                cb_setBaseType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetBaseType_Ljava_lang_String_);
            return cb_setBaseType_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setBaseType on a subclass with an override. The argument stays
        /// owned by Java.
        /// </summary>
        private static void n_SetBaseType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            Base __this = Java.Lang.Object.GetObject<Base>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
            __this.BaseType = value;
        }

        public virtual string BaseType
        {
            [Register("getBaseType", "()Ljava/lang/String;", "GetGetBaseTypeHandler")]
            get
            {
                if (id_getBaseType == IntPtr.Zero)
                    id_getBaseType = JNIEnv.GetMethodID(class_ref, "getBaseType", "()Ljava/lang/String;");
                try
                {
                    // A virtual call is used only for the exact Base type. A subclass gets a
                    // nonvirtual call so its override is not reentered through its own Java
                    // method.
                    if (GetType() == ThresholdType)
                        return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getBaseType), JniHandleOwnership.TransferLocalRef);
                    return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBaseType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
            [Register("setBaseType", "(Ljava/lang/String;)V", "GetSetBaseType_Ljava_lang_String_Handler")]
            set
            {
                if (id_setBaseType_Ljava_lang_String_ == IntPtr.Zero)
                    id_setBaseType_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setBaseType", "(Ljava/lang/String;)V");
                // The Java copy of value is a local reference that the finally block always
                // deletes.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue[] args = new JValue[] { new JValue(native_value) };
                    if (GetType() == ThresholdType)
                        JNIEnv.CallVoidMethod(Handle, id_setBaseType_Ljava_lang_String_, args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBaseType", "(Ljava/lang/String;)V"), args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Connector for InitializeFields, cached in cb_InitializeFields.
        /// </summary>
        private static Delegate GetInitializeFieldsHandler()
        {
            if (cb_InitializeFields == null)
                cb_InitializeFields = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_InitializeFields);
            return cb_InitializeFields;
        }

        /// <summary>
        /// Lets Java reach a managed override of InitializeFields on this instance.
        /// </summary>
        private static void n_InitializeFields(IntPtr jnienv, IntPtr native__this)
        {
            Base __this = Java.Lang.Object.GetObject<Base>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.InitializeFields();
        }

        [Register("InitializeFields", "()V", "GetInitializeFieldsHandler")]
        protected virtual void InitializeFields()
        {
            if (id_InitializeFields == IntPtr.Zero)
                id_InitializeFields = JNIEnv.GetMethodID(class_ref, "InitializeFields", "()V");
            try
            {
                // For subclasses the Java method ID is looked up anew on each call rather than
                // taken from id_InitializeFields.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_InitializeFields);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "InitializeFields", "()V"));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Connector for serialize. It wraps n_Serialize_Ljava_io_Writer_ once.
        /// </summary>
        private static Delegate GetSerialize_Ljava_io_Writer_Handler()
        {
            if (cb_serialize_Ljava_io_Writer_ == null)
                cb_serialize_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Serialize_Ljava_io_Writer_);
            return cb_serialize_Ljava_io_Writer_;
        }

        /// <summary>
        /// Wraps the Java writer handle without taking ownership and forwards it to the virtual
        /// Serialize.
        /// </summary>
        private static void n_Serialize_Ljava_io_Writer_(IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
        {
            Base __this = Java.Lang.Object.GetObject<Base>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
                // The writer's existing handle goes straight into the argument array, so no local
                // reference is created.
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

        /// <summary>
        /// Connector for serializeContent. Its delegate returns an IntPtr because the Java method
        /// returns a String.
        /// </summary>
        private static Delegate GetSerializeContent_Ljava_io_Writer_Handler()
        {
            if (cb_serializeContent_Ljava_io_Writer_ == null)
                cb_serializeContent_Ljava_io_Writer_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SerializeContent_Ljava_io_Writer_);
            return cb_serializeContent_Ljava_io_Writer_;
        }

        /// <summary>
        /// The override's string is handed back to Java as a new local reference, released when
        /// control returns to Java.
        /// </summary>
        private static IntPtr n_SerializeContent_Ljava_io_Writer_(IntPtr jnienv, IntPtr native__this, IntPtr native_writer)
        {
            Base __this = Java.Lang.Object.GetObject<Base>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
                // Both branches convert the returned Java string and free its local reference
                // through TransferLocalRef.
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
