/*
 * Ad callback outcome: Finished after an ad closes, Failed when unready.
 */
namespace UITemplate{using UnityEngine;
public enum AdsResult { Finished, Failed } }
