/*
 * Checks a WPF-bound value: empty input or a string that parses as an absolute URI is accepted,
 * anything else gets an error message.
 */
using System;
using System.Globalization;
using System.Windows.Controls;

namespace eldaRel.Core.Converter {
    public class UriValidationRule : ValidationRule {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo) {
            // A value that is not a string becomes null here, so it passes as empty.
            string uriStr = value as string;
            if (string.IsNullOrEmpty(uriStr)) {
                return new ValidationResult(true, null);
            }
            Uri uri;
            // A relative path such as "docs/a.html" fails this check.
            if (Uri.TryCreate(uriStr, UriKind.Absolute, out uri)) {
                return new ValidationResult(true, null);
            }
            return new ValidationResult(false, "String is not a valid URI");
        }
    }

}
