/*
 * Configuration types; the selector controls map only the first four.
 */
namespace Common.Controls.Model
{
    public enum Tx345ConfigurationType
    {
        Universal, Per24Seven, WalkBy, Wodociagi,
        Slim, DigitalOutput, IwmZigBeeDatalogger, SpecjalnaHarmonogram, Hydrotx3LS, Hydrotx45G, ModemIQRS485
    }
}
