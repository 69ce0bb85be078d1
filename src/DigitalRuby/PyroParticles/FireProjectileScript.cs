/*
 * Declares the callback type for a fire projectile collision, given the script and a position.
 */
using UnityEngine;
using System.Diagnostics.CodeAnalysis;

namespace DigitalRuby.PyroParticles
{
    public delegate void FireProjectileCollisionDelegate(FireProjectileScript script, Vector3 pos);
}
