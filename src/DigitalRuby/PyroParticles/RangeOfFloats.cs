/*
 * A serializable pair of float bounds, Minimum and Maximum, with no code checking their order.
 */
using System;
using UnityEngine;
using System.Diagnostics.CodeAnalysis;

namespace DigitalRuby.PyroParticles
{
    [Serializable]
    public struct RangeOfFloats
    {
        public float Minimum;
        public float Maximum;
    }
}
