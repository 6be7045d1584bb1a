<?xml version="1.0" encoding="utf-8"?>
<!-- XSL-FO for the XML of SportsGameElement.GetXml (SportGames/Header, DataCollection/Data) -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns:fo="http://www.w3.org/1999/XSL/Format">
  <xsl:output method="xml" encoding="utf-8" indent="yes"/>

  <xsl:template match="/SportGames">
    <fo:root font-family="DejaVu Sans, Helvetica" font-size="9pt">
      <fo:layout-master-set>
        <fo:simple-page-master master-name="A4" page-height="297mm" page-width="210mm" margin="10mm 12mm">
          <fo:region-body margin-top="22mm" margin-bottom="10mm"/>
          <fo:region-before extent="20mm"/>
          <fo:region-after extent="8mm"/>
        </fo:simple-page-master>
      </fo:layout-master-set>
      <fo:page-sequence master-reference="A4">
        <fo:static-content flow-name="xsl-region-before">
          <fo:block font-size="13pt" font-weight="bold"><xsl:value-of select="Header/Name"/></fo:block>
          <fo:block><xsl:value-of select="Header/Date"/></fo:block>
          <fo:block font-size="12pt" font-weight="bold" text-align="center" border-bottom="0.5pt solid black"><xsl:value-of select="Header/Title"/></fo:block>
        </fo:static-content>
        <fo:static-content flow-name="xsl-region-after">
          <fo:block font-size="7pt" border-top="0.5pt solid black">
            <xsl:value-of select="Header/Footer"/> | Vytištěno: <xsl:value-of select="Header/PrintDate"/> | Strana <fo:page-number/>
          </fo:block>
        </fo:static-content>
        <fo:flow flow-name="xsl-region-body">
          <fo:block/>
          <xsl:apply-templates select="DataCollection/Data[DataItems/DataItem or DataSpecificHeader/HeaderItem]"/>
        </fo:flow>
      </fo:page-sequence>
    </fo:root>
  </xsl:template>

  <xsl:template match="Data">
    <fo:block>
      <xsl:if test="position() &gt; 1"><xsl:attribute name="break-before">page</xsl:attribute></xsl:if>
      <xsl:for-each select="DataSpecificHeader/HeaderItem">
        <fo:block font-size="10pt"><fo:inline font-weight="bold"><xsl:value-of select="@Item"/>: </fo:inline><xsl:value-of select="@Value"/></fo:block>
      </xsl:for-each>
      <fo:table table-layout="fixed" width="100%" border-collapse="collapse" space-before="3mm">
        <xsl:for-each select="DataHeader/HeaderColumn">
          <fo:table-column column-width="proportional-column-width({substring-before(concat(@Width, '%'), '%')})"/>
        </xsl:for-each>
        <fo:table-header background-color="#DDDDDD" font-weight="bold">
          <fo:table-row>
            <xsl:for-each select="DataHeader/HeaderColumn">
              <fo:table-cell border="0.5pt solid black" padding="1mm"><fo:block><xsl:value-of select="."/></fo:block></fo:table-cell>
            </xsl:for-each>
          </fo:table-row>
        </fo:table-header>
        <fo:table-body>
          <xsl:if test="not(DataItems/DataItem)">
            <fo:table-row><fo:table-cell number-columns-spanned="{count(DataHeader/HeaderColumn)}"><fo:block/></fo:table-cell></fo:table-row>
          </xsl:if>
          <xsl:for-each select="DataItems/DataItem">
            <fo:table-row keep-together.within-page="always">
              <xsl:for-each select="*">
                <fo:table-cell border="0.5pt solid black" padding="1mm"><xsl:apply-templates select="."/></fo:table-cell>
              </xsl:for-each>
            </fo:table-row>
          </xsl:for-each>
        </fo:table-body>
      </fo:table>
    </fo:block>
  </xsl:template>

  <xsl:template match="ValueItem">
    <fo:block>
      <xsl:if test="@TextAlign"><xsl:attribute name="text-align"><xsl:value-of select="@TextAlign"/></xsl:attribute></xsl:if>
      <xsl:if test="@FontWeight != ''"><xsl:attribute name="font-weight"><xsl:value-of select="@FontWeight"/></xsl:attribute></xsl:if>
      <xsl:value-of select="."/>
    </fo:block>
  </xsl:template>

  <xsl:template match="ValueList">
    <fo:block>
      <xsl:if test="@FontWeight != ''"><xsl:attribute name="font-weight"><xsl:value-of select="@FontWeight"/></xsl:attribute></xsl:if>
      <xsl:value-of select="@HeaderText"/>
    </fo:block>
    <xsl:for-each select="ValueListItem"><fo:block font-size="8pt"><xsl:value-of select="."/></fo:block></xsl:for-each>
  </xsl:template>

  <xsl:template match="ValueTable">
    <fo:block/>
    <xsl:if test="ValueTableRow">
      <fo:table table-layout="fixed" width="100%" font-size="8pt">
        <fo:table-column column-width="proportional-column-width(1)"/>
        <fo:table-body>
          <!-- One cell a row: the label and its value run on in one block, so a narrow column wraps them. -->
          <xsl:for-each select="ValueTableRow">
            <fo:table-row>
              <xsl:if test="@Height != ''"><xsl:attribute name="height"><xsl:value-of select="@Height"/></xsl:attribute></xsl:if>
              <fo:table-cell>
                <fo:block>
                  <xsl:for-each select="ValueTableColumn">
                    <fo:inline>
                      <xsl:if test="@FontWeight != ''"><xsl:attribute name="font-weight"><xsl:value-of select="@FontWeight"/></xsl:attribute></xsl:if>
                      <xsl:value-of select="."/>
                    </fo:inline>
                  </xsl:for-each>
                </fo:block>
              </fo:table-cell>
            </fo:table-row>
          </xsl:for-each>
        </fo:table-body>
      </fo:table>
    </xsl:if>
  </xsl:template>
</xsl:stylesheet>
