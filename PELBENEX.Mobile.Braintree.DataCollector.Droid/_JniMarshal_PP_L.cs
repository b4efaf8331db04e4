/*
 * Native call shape: only JNI env and klass pointers, returning a pointer value.
 */
using System;
using Android.Runtime;
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
