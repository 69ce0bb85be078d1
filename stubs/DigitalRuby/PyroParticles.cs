// Stand-in for two classes of the particle asset that src/DigitalRuby names in its delegates; they hold nothing here.
namespace DigitalRuby.PyroParticles
{
    public class FireProjectileScript
    {
    }

    public class MeteorSwarmScript
    {
    }
}
