/*
 * Declares another enum type with no named members of its own.
 */
using UnityEngine;

public enum eAdsType {
}
