/*
 * Native call shape: JNI env and klass pointers, one pointer argument, returning an int.
 */
using System;
using Android.Runtime;
internal delegate int _JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);
