/*
 * Entry contract for a mod, which adds its packet hooks through the registrar.
 */
namespace PELVETEC.ModApi
{
    public interface IPelvetecMod
    {
        void Register(IModRegistrar registrar);
    }
}
