/*
 * Declares an enum type that has no named members of its own.
 */
using UnityEngine;

public enum eAdsPositions {
}
