/*
 * Native call shape: JNI env and klass pointers, three pointer arguments, returning nothing.
 */
using System;
using Android.Runtime;
internal delegate void _JniMarshal_PPLLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
