/*
 * Declares the callback type for a meteor swarm collision, given the swarm script and the meteor
 * object.
 */
using UnityEngine;
using System.Diagnostics.CodeAnalysis;

namespace DigitalRuby.PyroParticles
{
    public delegate void MeteorSwarmCollisionDelegate(MeteorSwarmScript script, GameObject meteor);
}
