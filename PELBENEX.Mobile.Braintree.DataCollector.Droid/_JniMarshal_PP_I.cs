/*
 * Native call shape: only JNI env and klass pointers, returning an int value.
 */
using System;
using Android.Runtime;
internal delegate int _JniMarshal_PP_I(IntPtr jnienv, IntPtr klass);
