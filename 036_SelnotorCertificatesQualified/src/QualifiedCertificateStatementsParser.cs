/*
 * Reads the qcStatements extension of an X.509 certificate and turns each statement inside it into
 * a typed model object. ExtractQualifiedStatements decodes the extension value as DER, walks its
 * outer sequence and dispatches on each statement's OID. Statements with no data go to the two
 * parameterless builders. Statements with data get a fresh reader over their encoded value, which
 * is passed to the matching Parse method. Results are collected into one list in encounter order,
 * and bad encodings surface as exceptions.
 */
using System.Formats.Asn1;
using System.Security.Cryptography.X509Certificates;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models;
using Selnotor.Certificates.Qualified.API.QualifiedCertificateStatements.Models.Base;

namespace Selnotor.Certificates.Qualified;

public class QualifiedCertificateStatementsParser : IQualifiedCertificateStatementsParser
{
    const string QcStatementsExtensionOid = "1.3.6.1.5.5.7.1.3";

    public List<QcStatement> ExtractQualifiedStatements(X509Certificate2 certificate)
    {
        var statements = new List<QcStatement>();

        // The indexer looks the extension up by OID and yields null when the certificate does not
        // carry it, so such certificates get an empty list.
        var qcStatementsExtension = certificate.Extensions[QcStatementsExtensionOid];

        if (qcStatementsExtension == null)
        {
            return new List<QcStatement>();
        }

        // RawData is the extension's value; its top level must be one sequence of statements,
        // otherwise ReadSequence throws.
        var parentReader = new AsnReader(qcStatementsExtension.RawData, AsnEncodingRules.DER);
        var qualifiedStatements = parentReader.ReadSequence();

        while (qualifiedStatements.HasData)
        {
            // Each statement is a sequence of an OID optionally followed by one statement-specific
            // element.
            var statementReader = qualifiedStatements.ReadSequence();
            var statementOid = statementReader.ReadObjectIdentifier();
            
            // Only the two OIDs below are accepted without data; any other data-less statement is
            // rejected with an ArgumentException.
            if (statementReader.HasData == false)
            {
                switch (statementOid)
                {
                    case "0.4.0.1862.1.1":
                        statements.Add(ParseQcComplianceStatement());
                        continue;
                    case "0.4.0.1862.1.4":
                        statements.Add(ParseQcSSCDStatement());
                        continue;
                    default:
                        throw new ArgumentException($"Qualified Certificate statement {statementOid} doesn't contain data.");
                }
            }
            else
            {
                // PeekEncodedValue copies the next element without advancing, so each Parse method
                // starts on its own reader positioned at that element.
                var encodedValue = statementReader.PeekEncodedValue().ToArray();
                var valueReader = new AsnReader(encodedValue, AsnEncodingRules.DER);

                // Statements whose OID has no case here are skipped without being added.
                switch (statementOid)
                {
                    case "0.4.0.1862.1.2":
                        statements.Add(ParseQcLimitValueStatement(valueReader));
                        break;
                    case "0.4.0.1862.1.3":
                        statements.Add(ParseQcRetentionPeriodStatement(valueReader));
                        break;
                    case "0.4.0.1862.1.5":
                        // AddRange is used because one PDS statement yields one model object per
                        // listed location.
                        statements.AddRange(ParseQcPDSStatement(valueReader));
                        break;
                    case "0.4.0.1862.1.6":
                        statements.Add(ParseQcTypeStatement(valueReader));
                        break;
                }
            }
        }
        return statements;
    }

    private QcComplianceStatement ParseQcComplianceStatement()
    {
        return new QcComplianceStatement();
    }

    /// <summary>
    /// Expects a sequence of currency, amount and exponent, and returns amount times ten to the
    /// exponent as a double, e.g. amount 5 with exponent 3 gives 5000.
    /// </summary>
    private QcLimitValueStatement ParseQcLimitValueStatement(AsnReader reader)
    {
        var parentReader = reader.ReadSequence();

        string currencyCode;
        // A PrintableString tag selects the text form; any other tag is read as an integer, and a
        // non-integer element there makes ReadInteger throw.
        switch (parentReader.PeekTag().TagValue)
        {
            case (int)UniversalTagNumber.PrintableString:
                // Currency code is a string representation of the ISO currency code
                currencyCode = parentReader.ReadCharacterString(UniversalTagNumber.PrintableString);
                break;
            default:
                // Currency code is an integer value representing the ISO currency code.
                currencyCode = parentReader.ReadInteger().ToString();
                break;
        }
        
        // Casting the decoded BigInteger to int throws OverflowException for values outside the
        // int range.
        var amount = (int)parentReader.ReadInteger();
        var exponent = (int)parentReader.ReadInteger();

        var value = amount * Math.Pow(10, exponent);

        return new QcLimitValueStatement()
        {
            Value = value,
            CurrencyCode = currencyCode
        };
    }

    private QcRetentionPeriodStatement ParseQcRetentionPeriodStatement(AsnReader reader)
    {
        // Unlike the limit value, the retention period is a bare integer rather than a sequence.
        var yearsCount = reader.ReadInteger();

        return new QcRetentionPeriodStatement()
        {
            Years = (int)yearsCount,
        };

    }

    private QcSSCDStatement ParseQcSSCDStatement()
    {
        return new QcSSCDStatement();
    }

    /// <summary>
    /// Expects a sequence of items, each holding a URL as IA5String followed by a language as
    /// PrintableString, read in that order.
    /// </summary>
    private List<QcPDSStatement> ParseQcPDSStatement(AsnReader reader)
    {
        var pdsItems = new List<QcPDSStatement>();
        var parentReader = reader.ReadSequence();
        while (parentReader.HasData)
        {
            var itemReader = parentReader.ReadSequence();
            var url = itemReader.ReadCharacterString(UniversalTagNumber.IA5String);
            var language = itemReader.ReadCharacterString(UniversalTagNumber.PrintableString);

            pdsItems.Add(new QcPDSStatement
            {
                Url = url,
                Language = language
            });
        }

       return pdsItems;
    }

    /// <summary>
    /// Reads a sequence of type OIDs. Each recognised OID overwrites Type and TypeDescription, so
    /// with several OIDs the last one wins. An empty sequence returns an object with both
    /// properties unset, and an unrecognised OID throws.
    /// </summary>
    private static QcTypeStatement ParseQcTypeStatement(AsnReader reader)
    {
        var parentReader = reader.ReadSequence();
        
        var result = new QcTypeStatement();
        
        while (parentReader.HasData)
        {
            var oid = parentReader.ReadObjectIdentifier();
            
            switch (oid)
            {
                case "0.4.0.1862.1.6.1":
                    result.Type = "0.4.0.1862.1.6.1";
                    result.TypeDescription = "Certificate for electronic signatures as defined in Regulation (EU) No 910/2014";
                    break;
                case "0.4.0.1862.1.6.2":
                    result.Type = "0.4.0.1862.1.6.2";
                    result.TypeDescription = "Certificate for electronic seals as defined in Regulation (EU) No 910/2014";
                    break;
                case "0.4.0.1862.1.6.3":
                    result.Type = "0.4.0.1862.1.6.3";
                    result.TypeDescription = "Certificate for website authentication as defined in Regulation (EU) No 910/2014";
                    break;
                default:
                    throw new ArgumentException($"Unknown QcType OID: {oid}");
            }
        }

        return result;
    }
}
