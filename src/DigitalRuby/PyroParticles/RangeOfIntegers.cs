/*
 * A serializable pair of integer bounds, Minimum and Maximum, with no code checking their order.
 */
using System;
using UnityEngine;
using System.Diagnostics.CodeAnalysis;

namespace DigitalRuby.PyroParticles
{
    [Serializable]
    public struct RangeOfIntegers
    {
        public int Minimum;
        public int Maximum;
    }
}
