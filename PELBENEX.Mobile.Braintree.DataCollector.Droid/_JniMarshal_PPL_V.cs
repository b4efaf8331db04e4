/*
 * Native call shape: JNI env and klass pointers, one pointer argument, returning nothing.
 */
using System;
using Android.Runtime;
internal delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);
