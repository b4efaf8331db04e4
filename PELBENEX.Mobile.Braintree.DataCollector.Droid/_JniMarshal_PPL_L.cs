/*
 * Native call shape: JNI env and klass pointers, one pointer argument, returning a pointer.
 */
using System;
using Android.Runtime;
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
