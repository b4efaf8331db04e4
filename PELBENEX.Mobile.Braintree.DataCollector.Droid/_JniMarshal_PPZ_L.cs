/*
 * Native call shape: JNI env and klass pointers, one bool argument, returning a pointer.
 */
using System;
using Android.Runtime;
internal delegate IntPtr _JniMarshal_PPZ_L(IntPtr jnienv, IntPtr klass, bool p0);
