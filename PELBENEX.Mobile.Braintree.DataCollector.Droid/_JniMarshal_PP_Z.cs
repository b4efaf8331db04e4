/*
 * Native call shape: only JNI env and klass pointers, returning a bool value.
 */
using System;
using Android.Runtime;
internal delegate bool _JniMarshal_PP_Z(IntPtr jnienv, IntPtr klass);
