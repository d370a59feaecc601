/*
 * Three water quality levels whose integers rise with quality, from Low 0 to High 2.
 */
using UnityEngine;

public enum WaterQuality
{
    High = 2,
    Medium = 1,
    Low = 0
}
