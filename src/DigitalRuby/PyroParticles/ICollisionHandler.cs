/*
 * Declares a single method for reacting to a collision involving a given game object.
 */
using UnityEngine;
using System.Diagnostics.CodeAnalysis;

namespace DigitalRuby.PyroParticles
{
    public interface ICollisionHandler
    {
        void HandleCollision(GameObject obj, Collision c);
    }
}
