#!/bin/bash
# Makes the signing certificate of the seed user novak (Ing. Jan Novák, ČKAIT stamp 0012345 for field ID00,
# qualified statements QcCompliance + QcSSCD) issued by a test CA of its own, and puts it with its private key
# into Mono's CurrentUser/My store and the CA with its (empty) revocation list into CurrentUser/Trust. Made once
# (in $IXNEDEX_CERT_DIR or ~/.ixnedex-test-cert); later calls only add it again. Prints the certificate's SHA-1 hash.
set -e
dir="${IXNEDEX_CERT_DIR:-$HOME/.ixnedex-test-cert}"
mkdir -p "$dir"
cd "$dir"
if [ ! -f ca.crt ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.crt -days 3650 -subj "/C=CZ/O=IXNEDEX/CN=IXNEDEX Test CA $RANDOM$RANDOM" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
  # An empty revocation list of the CA: Mono's chain check wants one for every CA.
  touch index.txt
  printf '[ca]\ndefault_ca=d\n[d]\ndatabase=index.txt\ndefault_md=sha256\ndefault_crl_days=3650\ncrl_extensions=e\n[e]\nauthorityKeyIdentifier=keyid:always\n' > ca.cnf
  openssl ca -gencrl -config ca.cnf -keyfile ca.key -cert ca.crt 2>/dev/null | openssl crl -outform DER -out ca.crl
fi
certmgr -add -c Trust ca.crt >/dev/null
certmgr -add -crl Trust ca.crl >/dev/null
# X509Certificate2.Verify builds the chain through Mono's BoringSSL, which reads trusted roots from new-certs.
mkdir -p ~/.config/.mono/new-certs/Trust
cp ca.crt ~/.config/.mono/new-certs/Trust/$(openssl x509 -in ca.crt -noout -subject_hash).0
for try in 1 2 3 4 5; do
  if [ ! -f novak.p12 ]; then
    openssl req -newkey rsa:2048 -nodes -keyout novak.key -out novak.csr -utf8 2>/dev/null \
      -subj "/C=CZ/O=Stavby Praha a.s./OU=0012345/OU=Elektronické autorizační razítko/title=ID00/GN=Jan/SN=Novák/CN=Ing. Jan Novák"
    # 1.3.6.1.5.5.7.1.3 = qcStatements: SEQUENCE { QcCompliance 0.4.0.1862.1.1, QcSSCD 0.4.0.1862.1.4 }
    printf 'keyUsage=critical,digitalSignature,nonRepudiation\n1.3.6.1.5.5.7.1.3=DER:30:14:30:08:06:06:04:00:8E:46:01:01:30:08:06:06:04:00:8E:46:01:04\n' > ext.cnf
    openssl x509 -req -in novak.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 1095 -extfile ext.cnf -out novak.crt 2>/dev/null
    openssl pkcs12 -export -inkey novak.key -in novak.crt -out novak.p12 -passout pass:novak -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -name "Ing. Jan Novák"
  fi
  certmgr -add -c -p novak My novak.p12 >/dev/null
  hash=$(openssl x509 -in novak.crt -noout -fingerprint -sha1 | sed 's/.*=//; s/://g')
  # Mono loses the private key of about one RSA key in forty (a CRT parameter a byte shorter than usual): such a
  # certificate is taken out of the store again and another key is made.
  if [ "$(csharp -e "var s = new System.Security.Cryptography.X509Certificates.X509Store(\"My\", System.Security.Cryptography.X509Certificates.StoreLocation.CurrentUser);
      s.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
      var c = s.Certificates.Find(System.Security.Cryptography.X509Certificates.X509FindType.FindByThumbprint, \"$hash\", false)[0];
      if (!c.HasPrivateKey) s.Remove(c);
      print(c.HasPrivateKey);")" = True ]; then
    echo "$hash"
    exit 0
  fi
  rm novak.*
done
echo "make-cert.sh: Mono kept the private key of none of five certificates" >&2
exit 1
