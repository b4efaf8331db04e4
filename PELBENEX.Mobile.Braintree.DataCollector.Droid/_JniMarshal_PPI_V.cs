/*
 * Native call shape: JNI env and klass pointers, one int, returning nothing.
 */
using System;
using Android.Runtime;
internal delegate void _JniMarshal_PPI_V(IntPtr jnienv, IntPtr klass, int p0);
