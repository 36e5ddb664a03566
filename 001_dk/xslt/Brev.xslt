<?xml version="1.0" encoding="utf-8"?>
<!-- Renders a letter: <Brev><Overskrift/><Dato/><Afsnit/>...<Afsender/></Brev> -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" encoding="utf-8" />
  <xsl:template match="/Brev">
    <html>
      <head>
        <title><xsl:value-of select="Overskrift" /></title>
        <style>body { font-family: sans-serif; margin: 120px 60px 40px 60px; } .dato { text-align: right; }</style>
      </head>
      <body>
        <p class="dato"><xsl:value-of select="Dato" /></p>
        <h1><xsl:value-of select="Overskrift" /></h1>
        <xsl:for-each select="Afsnit">
          <p><xsl:value-of select="." /></p>
        </xsl:for-each>
        <p><xsl:value-of select="Afsender" /></p>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
