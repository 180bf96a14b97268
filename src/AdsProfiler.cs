/*
 * A single static ads switch, AdsEnabled, which starts on.
 */
namespace UITemplate{using UnityEngine;
public static class AdsProfiler { public static bool AdsEnabled = true; } }
