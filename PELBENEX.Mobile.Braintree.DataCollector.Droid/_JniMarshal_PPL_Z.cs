/*
 * Native call shape: JNI env and klass pointers, one pointer argument, returning a bool.
 */
using System;
using Android.Runtime;
internal delegate bool _JniMarshal_PPL_Z(IntPtr jnienv, IntPtr klass, IntPtr p0);
