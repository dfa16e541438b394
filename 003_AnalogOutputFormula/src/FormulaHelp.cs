/*
 * Shows a fixed, formatted help page explaining the formula syntax: operators, functions,
 * constants, error examples and the X and MAXOUT variables. The constructor builds the controls
 * through InitializeComponent, which also subscribes FormulaHelp_Load to the form's Load event.
 * When the form loads, that handler gives the read-only rich text box its RTF content, so the page
 * is filled before it first appears. The text is held entirely in code; nothing is read from files
 * or settings.
 */
using System;
using System.Windows.Forms;

namespace AnalogOutputFormula
{
    public partial class FormulaHelp : Form
    {
        /// <summary>
        /// The form has no state of its own; callers only create and show it.
        /// </summary>
        public FormulaHelp()
        {
            // Must run first: it creates RTB_Help and attaches the Load handler, so without it the
            // handler would never fire and RTB_Help would be null.
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, after the controls exist and before the form is first displayed, so the help
        /// text is present on first paint.
        /// </summary>
        private void FormulaHelp_Load(object sender, EventArgs e)
        {
            // Assigning Rtf instead of Text makes the box interpret the control words. For
            // example, \b and \b0 switch bold on and off, \par ends a paragraph and \line breaks a
            // line inside one. \pard\fi-360\li720 starts a hanging-indent paragraph, so each "-"
            // followed by \tab renders as a bullet item. The font table maps f0 to Times New Roman
            // and f1 and f2 to Arial. Backslashes are doubled because this is a regular C# string
            // literal. The text must stay well-formed RTF, with the opening {\rtf1 group closed by
            // the final brace, or the setter throws ArgumentException.
            RTB_Help.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\froman\\fprq2\\fcharset0 Times New Roman;}{\\f1\\fswiss\\fprq2\\fcharset0 Arial;}{\\f2\\fswiss\\fcharset0 Arial;}}\r\n" +
                "{\\*\\generator Msftedit 5.41.15.1515;}\\viewkind4\\uc1\\pard\\lang2057\\f0\\fs24 The expressions may contain number, constants, defined functions, opening and closing brackets ([()]).\\line These elements can be symbols for the four basic arithmetic operations + - * / and the symbol for exponentiation (^ or **) are linked.\\line Spaces are ignored in the letter does not distinguish between uppercase and lowercase letters.\\line The arithmetic operations are performed in compliance with the priority rules.\\par\r\n" +
                "\\par\r\n" +
                "\\pard\\fi-360\\li720\\tx720\\f1 -\\tab\\b\\f0 Numbers\\b0  can (optionally) a sign, a decimal point and an exponent (possibly with a sign) include (examples: - 2.1 E-5, 5120;. 3125; - 0,001). \\par\r\n" +
                "\\pard\\fi-360\\li720\\f1 -\\tab\\b\\f0 Functions\\b0  ar applied to an argument to the function name must follow in parentheses. \\lang1031\\par\r\n" +
                "\\pard\\b\\par\r\n" +
                "\\pard\\fi708\\lang2057 Are admissible:\\par\r\n" +
                "\\pard\\fi-360\\li720\\tx720\\b0\\f1 -\\tab\\f0 The trigonometric functions: sin, cos, tan, cot \\par\r\n" +
                "\\pard\\fi-360\\li720\\f1 -\\tab\\f0 The arc functions asin, acos, atan, acot \\par\r\n" +
                "\\f1 -\\tab\\f0 The hyperbolic functions sinh, cosh, tanh, coth \\par\r\n" +
                "\\f1 -\\tab\\f0 The inverse hyperbolic functions asinh, acosh, atanh, acoth \\par\r\n" +
                "\\f1 -\\tab\\f0 The logarithm function ln (natural logarithm)) and lg (common logarithm) \\par\r\n" +
                "\\lang1031\\f1 -\\tab\\f0 The exponential function exp \\lang2057\\par\r\n" +
                "\\f1 -\\tab\\f0 The sqrt square root function or sqr \\par\r\n" +
                "\\lang1031\\f1 -\\tab\\f0 The absolute value function abs \\par\r\n" +
                "\\f1 -\\tab\\f0 The Signum function sign \\lang2057\\par\r\n" +
                "\\f1 -\\tab\\f0 The conversion functions long, ulong, bool, floor, ceil \\par\r\n" +
                "\\pard\\par\r\n" +
                "An arithmetic expression is subjected to a syntactic control.\\line If he is correct, will try to determine the value of the expression, \\line while further inspections are carried out (using a tort case for the standard functions, division by zero, overflow may occur, ...). \\line Errors are identified displayed by an indicator (and the area in the string, in which the error was discovered). \\par\r\n" +
                "\\par\r\n" +
                "\\b Examples of correct arithmetic expressions: \\par\r\n" +
                "\\pard\\fi-360\\li720\\tx720\\b0\\f1 -\\tab\\f0 3 * sin (- 210) \\par\r\n" +
                "\\pard\\fi-360\\li720\\f1 -\\tab\\f0 PI / 2 + SQRT [1 + (cos (PI / 4)) ^ (3 / 2)] \\par\r\n" +
                "\\pard\\par\r\n" +
                "The constant p (as PI or pi or Pi in the expressions used), and the constant e (base of natural logarithms, in expressions as E or e can be used) are predefined. \\par\r\n" +
                "\\b\\par\r\n" +
                "Examples of faulty arithmetic expressions:\\b0  \\par\r\n" +
                "\\pard\\fi-360\\li720\\tx720\\f1 -\\tab\\f0 3 * - 20 (two consecutive operation symbols) \\par\r\n" +
                "\\pard\\fi-360\\li720\\f1 -\\tab\\f0 27.3 SQRT (argument must be a standard feature in parentheses) \\par\r\n" +
                "\\f1 -\\tab\\f0 LN (COS (PI)) (logarithm with a negative argument) \\par\r\n" +
                "\\f1 -\\tab\\f0 5 / SIN (PI) (division by zero) \\par\r\n" +
                "\\f1 -\\tab\\f0 SINH (1000) (operation leads to overflow) \\par\r\n" +
                "\\pard\\par\r\n" +
                "\\b In the formula the following variable are recognized :\\b0\\par\r\n" +
                "\\pard\\fi-360\\li720\\tx720\\f1 -\\tab\\f0 'X ': Is a long integer variable that is incremented by the timestep value for each datum. The formula is always started with X = 0 \\par\r\n" +
                "\\pard\\fi-360\\li720\\f1 -\\tab\\f0 'MAXOUT': Is the maximum output code. Please refer to the user manual for the exact range. ie. for 0-5V (MAXOUT corresponding to 10V), code for 5v = 32767 /2\\line This code is adjusted according to the polarity, unipolar or bipolar. \\par\r\n" +
                "\\pard\\par\r\n" +
                "\\lang1031\\f2\\fs20\\par\r\n" +
                "}";
        }
    }
}
